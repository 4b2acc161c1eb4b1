using System.Collections.Generic;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A scope of the CSV (SENATRAN's code): its kind and the specific data it reports.
    /// </summary>
    public class EscopoCSV : Entidade
    {
        public TipoCSVSerpro TipoCSV { get; set; }
        public List<DadoEspecificoCSV> DadosEspecificos { get; set; } = new List<DadoEspecificoCSV>();

        public static List<EscopoCSV> BuscarTodos()
        {
            return Ler<EscopoCSV>();
        }
    }

    /// <summary>
    /// A specific datum a CSV of some scope reports to SENATRAN.
    /// </summary>
    public class DadoEspecificoCSV
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// The value of a specific datum in an inspection.
    /// </summary>
    public class InspecaoVeiculoCaracteristica
    {
        public int Codigo { get; set; }
        public string Caracteristica { get; set; }
        public string Detalhe { get; set; }
    }

    /// <summary>
    /// The CITV data of a CSV.
    /// </summary>
    public class InspecaoCSVSerproCITV
    {
        public int NumeroCITV { get; set; }
    }
}
