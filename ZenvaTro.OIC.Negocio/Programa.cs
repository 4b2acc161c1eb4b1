using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The installation of the program: the portal user it runs as.
    /// </summary>
    public class Programa
    {
        private static Programa _instancia;

        public static Programa Instancia
        {
            get { return _instancia ?? (_instancia = Banco.Ler<Programa>("Programa").First()); }
        }

        public int CodigoUsuarioPortal { get; set; }
    }
}
