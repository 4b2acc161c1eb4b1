using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The ITL's settings.
    /// </summary>
    public class Parametro
    {
        public static Parametro Instancia
        {
            get { return Banco.Ler<Parametro>("Parametro").First(); }
        }

        /// <summary>
        /// The service order is paid after the laudo is issued, so one can be opened on the spot.
        /// </summary>
        public bool PagarOSAposEmissaoLaudo { get; set; }

        /// <summary>
        /// Code of the checklist of the SISLIT laudo.
        /// </summary>
        public int ChecklistLaudoSISLIT { get; set; }

        /// <summary>
        /// Code of the checklist of the fractional-GLP inspection.
        /// </summary>
        public int ChecklistGLPFracionado { get; set; }

        /// <summary>
        /// Photos of an RI may be of any image type, not only JPEG.
        /// </summary>
        public bool PermiteAnexarFotosDiois { get; set; }

        /// <summary>
        /// The stickers (GNV, urbano, rodoviário) are printed after a certificate is issued.
        /// </summary>
        public bool ImprimirSelosAposEmissaoCertificados { get; set; }

        public double? MargemEsquerdaSeloGNV { get; set; }
        public double? MargemSuperiorSeloGNV { get; set; }

        /// <summary>
        /// The standard text about the brake system that an RI's observation must hold.
        /// </summary>
        public string ObservacaoCI { get; set; }

        /// <summary>
        /// The RI does not ask for the GNV pressure reducer.
        /// </summary>
        public bool SuprimirCAGNCI { get; set; }

        /// <summary>
        /// Code of the checklist of the CSV Novo.
        /// </summary>
        public int ChecklistCSVNovo { get; set; }
    }
}
