using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A user of the inspection portal: inspector and/or technical lead.
    /// </summary>
    public class Usuario : Entidade
    {
        public bool Inspetor { get; set; }
        public bool ResponsavelTecnico { get; set; }

        /// <summary>
        /// The user's code at UGC.
        /// </summary>
        public int? CodUGC { get; set; }
        public string CPF { get; set; }
        public string CREA { get; set; }

        /// <summary>
        /// A user given by its UGC code alone (a previous inspection's inspector) is the user with
        /// that code.
        /// </summary>
        public override bool Equals(object obj)
        {
            var outro = obj as Usuario;
            if (outro != null && CodUGC.HasValue && (Codigo == 0 || outro.Codigo == 0))
            {
                return outro.CodUGC == CodUGC;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return CodUGC ?? Codigo;
        }

        public static List<Usuario> ListarUsuarioPortalInspetor()
        {
            return Ler<Usuario>().Where(u => u.Inspetor).ToList();
        }

        public static List<Usuario> ListarUsuarioPortalRT()
        {
            return Ler<Usuario>().Where(u => u.ResponsavelTecnico).ToList();
        }
    }
}
