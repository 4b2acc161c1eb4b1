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
    }
}
