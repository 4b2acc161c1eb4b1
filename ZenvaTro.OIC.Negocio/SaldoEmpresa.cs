namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The ITL's prepaid balance at UGC.
    /// </summary>
    public class SaldoEmpresa
    {
        public int? QuantidadeDisponivel { get; set; }
        public decimal? SaldoMatriz { get; set; }
    }
}
