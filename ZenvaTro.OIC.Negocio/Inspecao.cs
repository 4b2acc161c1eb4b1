using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// What every inspection of a vehicle has: its owner and the measurements taken.
    /// </summary>
    public abstract class Inspecao
    {
        public Cliente Proprietario { get; set; }
        public InspecaoOpacidade Opacidade { get; set; }
        public InspecaoAnaliseGases AnaliseGasesCL { get; set; }
        public InspecaoAnaliseGases AnaliseGasesGNV
        {
            get { return _analiseGasesGNV; }
            set { _analiseGasesGNV = value; if (value != null) value.Tipo = TipoAnaliseGases.LeiturasGNV; }
        }

        private InspecaoAnaliseGases _analiseGasesGNV;
        public InspecaoFrenagem LinhaMecanizada { get; set; }
        public InspecaoFrenagem FrenagemMotocicleta { get; set; }
        public InspecaoFrenagem Frenometro { get; set; }

        public void CopiarCliente(Cliente cliente)
        {
            Proprietario = cliente;
        }
    }

    /// <summary>
    /// Smoke opacity of a diesel engine (m-1): the mean of the readings and the vehicle's limit.
    /// </summary>
    public class InspecaoOpacidade
    {
        public decimal Media { get; set; }
        public decimal Limite { get; set; }
    }

    /// <summary>
    /// Exhaust gas analysis at idle speed.
    /// </summary>
    public class InspecaoAnaliseGases
    {
        public decimal RotacaoMarchaLenta { get; set; }
        public decimal HCMarchaLenta { get; set; }
        public decimal COMarchaLenta { get; set; }
        public decimal DiluicaoMarchaLenta { get; set; }
        public TipoAnaliseGases Tipo { get; set; }
        public decimal RotacaoMarchaAlta { get; set; }
        public decimal HCMarchaAlta { get; set; }
        public decimal COMarchaAlta { get; set; }
        public decimal DiluicaoMarchaAlta { get; set; }
    }

    /// <summary>
    /// Brake efficiency (%) of the front and rear axles.
    /// </summary>
    public class InspecaoFrenagem
    {
        public decimal EficienciaDianteira { get; set; }
        public decimal EficienciaTraseira { get; set; }
    }
}
