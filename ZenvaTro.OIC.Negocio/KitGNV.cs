using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A GNV conversion kit with its certificate of approval (CAGN); Codigo is the kit number.
    /// </summary>
    public class KitGNV : Entidade
    {
        public string Ano { get; set; }
        public string EmpresaDetentora { get; set; }
        public string MarcaRedutor { get; set; }

        public static List<KitGNV> BuscarTodos()
        {
            return Ler<KitGNV>();
        }
    }

    /// <summary>
    /// A GNV installer registered at Inmetro; Codigo is its registration.
    /// </summary>
    public class InstaladorGNV : Entidade
    {
        public static List<InstaladorGNV> BuscarTodos()
        {
            return Ler<InstaladorGNV>();
        }
    }
}
