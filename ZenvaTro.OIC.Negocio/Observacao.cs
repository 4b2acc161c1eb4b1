using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A standard observation that can be appended to an inspection's observation.
    /// </summary>
    public class Observacao : Entidade
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }

        public static List<Observacao> BuscarTodos()
        {
            return Ler<Observacao>();
        }

        public override string ToString()
        {
            return Titulo;
        }
    }
}
