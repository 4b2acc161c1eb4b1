namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A photo of an inspection.
    /// </summary>
    public class Foto
    {
        public string Nome { get; set; }
        public byte[] Conteudo { get; set; }
    }
}
