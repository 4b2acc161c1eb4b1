// Stand-in for the SENATRAN/Serpro query of an issued CSV by its number and chassis, answered from
// the CSVs kept by Armazem ("csvs", seeded from stubs/Dados).
using System;
using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Servicos.Senatran
{
    public partial class ServicoSenatran
    {
        /// <summary>
        /// The CSV with that number issued for that chassis, or null.
        /// </summary>
        public CSVSenatran ObterCSV(string numero, string chassi)
        {
            return Armazem.Ler<CSVSenatran>("csvs").FirstOrDefault(c => c.Numero == numero.Trim() && string.Equals(c.Chassi, chassi, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class CSVSenatran
    {
        public string Numero { get; set; }
        public string Chassi { get; set; }
        public string Placa { get; set; }
        public VeiculoUGC Veiculo { get; set; }
    }
}
