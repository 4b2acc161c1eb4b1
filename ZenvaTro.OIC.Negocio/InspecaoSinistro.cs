using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The accident data of a damaged vehicle being inspected.
    /// </summary>
    public class InspecaoSinistro
    {
        public TipoMonta Monta { get; set; }
        public UF UFOrigem { get; set; }
        public string BOSimilar { get; set; }
        public string NotaFiscalCompra { get; set; }
        public string NotaFiscalReparo { get; set; }
    }
}
