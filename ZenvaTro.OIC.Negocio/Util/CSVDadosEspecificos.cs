using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio.Util
{
    public static class EscopoUtil
    {
        /// <summary>
        /// Whether the scope is among the chosen ones; when exclusivo, whether it is the only one.
        /// </summary>
        public static bool ContemEscopo(List<EscopoCSV> escopos, int codigoEscopo, bool exclusivo)
        {
            return escopos != null && escopos.Any(e => e.Codigo == codigoEscopo) && (!exclusivo || escopos.Count == 1);
        }
    }

    public static class CSVDadosEspecificos
    {
        /// <summary>
        /// A row per specific datum chosen, once each, with the value it already had on the screen or
        /// in the inspection.
        /// </summary>
        public static List<InspecaoVeiculoCaracteristica> PopularDadosEspecificosCSV(InspecaoCSVSerpro inspecao, List<DadoEspecificoCSV> dadosSelecionados,
            List<InspecaoVeiculoCaracteristica> caracteristicas)
        {
            var anteriores = (caracteristicas ?? new List<InspecaoVeiculoCaracteristica>()).Concat(inspecao.DadosEspecificos ?? new List<InspecaoVeiculoCaracteristica>()).ToList();
            return (dadosSelecionados ?? new List<DadoEspecificoCSV>()).GroupBy(d => d.Codigo).Select(g => new InspecaoVeiculoCaracteristica
            {
                Codigo = g.Key,
                Caracteristica = g.First().Descricao,
                Detalhe = anteriores.Where(c => c.Codigo == g.Key).Select(c => c.Detalhe).FirstOrDefault(d => !string.IsNullOrEmpty(d))
            }).ToList();
        }
    }
}
