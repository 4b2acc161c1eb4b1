/*
 * States and their municipalities, read through the inherited Ler.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    public class UF : Entidade
    {
        public string Sigla { get; set; }

        public static List<UF> BuscarTodos()
        {
            return Ler<UF>();
        }
    }

    public class Municipio : Entidade
    {
        public string SiglaUF { get; set; }

        public static List<Municipio> BuscarTodosUF(string siglaUF)
        {
            // The state abbreviation must match exactly, case included. Results are ordered by
            // name, and an unknown abbreviation gives an empty list.
            return Ler<Municipio>().Where(m => m.SiglaUF == siglaUF).OrderBy(m => m.Nome).ToList();
        }
    }
}
