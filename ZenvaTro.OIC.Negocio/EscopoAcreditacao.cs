using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A scope of the ITL's accreditation, under which its inspections are done.
    /// </summary>
    public class EscopoAcreditacao : Entidade
    {
        public bool Ativo { get; set; }

        public static List<EscopoAcreditacao> BuscarTodosCI(bool somenteAtivos)
        {
            return Ler<EscopoAcreditacao>().Where(e => e.Ativo || !somenteAtivos).ToList();
        }
    }
}
