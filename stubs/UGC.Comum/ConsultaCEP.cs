// Stand-in for the CEP (postal code) lookup service of the UGC.Comum library: answers from the
// addresses kept by Armazem ("ceps", seeded from stubs/Dados/ceps.json).
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Servicos.Entidades;
using ZenvaTro.OIC.Servicos;

namespace UGC.Comum.Servicos.Entidades
{
    public class Logradouro
    {
        public string CEP { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
    }
}

namespace UGC.Comum.Servicos.Funcoes
{
    public static class ConsultaCEP
    {
        /// <summary>
        /// The address of a CEP (punctuation ignored), or null when the CEP is unknown.
        /// </summary>
        public static Logradouro Consultar(string cep)
        {
            var digitos = new string((cep ?? string.Empty).Where(char.IsDigit).ToArray());
            return Armazem.Ler<Logradouro>("ceps").FirstOrDefault(l => l.CEP == digitos);
        }

        /// <summary>
        /// The neighbourhoods of a município (every one known when none is given).
        /// </summary>
        public static List<string> ListarBairros(string municipio)
        {
            return Armazem.Ler<Logradouro>("ceps")
                .Where(l => string.IsNullOrEmpty(municipio) || l.Municipio == municipio)
                .Select(l => l.Bairro).Distinct().OrderBy(b => b).ToList();
        }
    }
}
