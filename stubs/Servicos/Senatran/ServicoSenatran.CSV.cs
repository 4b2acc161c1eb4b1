// Stand-in for the SENATRAN/Serpro query of an issued CSV by its number and chassis, answered from
// the CSVs kept by Armazem ("csvs", seeded from stubs/Dados).
using System;
using System.Collections.Generic;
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

        // What a CSV Novo sends to be issued, and what comes back: its PDF, or why it was refused.
        public int NumeroConsulta { get; set; }
        public string Renavam { get; set; }
        public string Documento { get; set; }
        public string Proprietario { get; set; }
        public List<long> Escopos { get; set; } = new List<long>();
        public bool Conforme { get; set; }
        public string Observacao { get; set; }
        public List<DadoEspecificoSenatran> DadosEspecificos { get; set; } = new List<DadoEspecificoSenatran>();
        public DateTime DataEmissao { get; set; }
        public byte[] Pdf { get; set; }
        public string Motivo { get; set; }
    }
}
