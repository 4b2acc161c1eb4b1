/*
 * Exposes the single inspection-body record as a process-wide instance that is loaded on first
 * use.
 */
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The inspection body (ITL/OIC) this installation belongs to.
    /// </summary>
    public class Orgao
    {
        private static Orgao _instancia;

        public static Orgao Instancia
        {
            // This is read once from the first "Orgao" record. A later change of Banco.Pasta does
            // not reload it, and an empty list makes First throw.
            get { return _instancia ?? (_instancia = Banco.Ler<Orgao>("Orgao").First()); }
        }

        public int CodigoEmpresa { get; set; }
        public string NomeFantasia { get; set; }
        public string NumeroOIASV { get; set; }
    }
}
