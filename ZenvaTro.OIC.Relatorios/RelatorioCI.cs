/*
 * Fills the viewer's local report for one RI in a single constructor call. The report is reset,
 * every header field is set as a text parameter, and then the failed tests and any GNV, accident
 * and measurement data are added as named data sources. A section whose data is null is not added.
 */
using System.Linq;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// The Relatório de Inspeção, prepared in the viewer's report: its data as parameters, the
    /// failed tests, the GNV kit, the accident data and the measurements as data sources.
    /// </summary>
    public class RelatorioCI
    {
        public RelatorioCI(InspecaoCI inspecao, ReportViewer viewer)
        {
            var relatorio = viewer.LocalReport;
            var veiculo = inspecao.Veiculo;
            // A missing owner is replaced by an empty Cliente, so the Proprietario parameter
            // becomes a lone space instead of failing.
            var proprietario = inspecao.Proprietario ?? new Cliente();
            // The reset comes first because the data sources below are added to the report's
            // collection, not replaced.
            relatorio.Reset();
            // A code above zero marks the RI as issued, e.g. 57 gives "Relatório de Inspeção nº
            // 57".
            relatorio.DisplayName = inspecao.Codigo > 0 ? "Relatório de Inspeção nº " + inspecao.Codigo : "Relatório de Inspeção (não emitido)";
            // Veiculo starts with the first non-null of plate, invoice number and moped
            // identifier, and string.Join turns null parts into empty ones. Years 2019 and 2020
            // give "2019/2020", and OS reads like "OS-1001 NF 123". In "dd/MM/yyyy" the slash is
            // the current culture's date separator.
            relatorio.SetParameters(new[]
            {
                new ReportParameter("Tipo", Enums.TiposCI(false)[inspecao.Tipo]),
                new ReportParameter("Escopo", inspecao.EscopoAcreditacao?.Nome),
                new ReportParameter("Resultado", inspecao.Conforme ? "Conforme" : "Não conforme"),
                new ReportParameter("Inspecao", inspecao.DataInspecao.ToString("dd/MM/yyyy")),
                new ReportParameter("Emissao", inspecao.DataEmissao.ToString("dd/MM/yyyy")),
                new ReportParameter("Validade", inspecao.DataVencimento.ToString("dd/MM/yyyy")),
                new ReportParameter("Reinspecao", inspecao.NumeroReinspecao),
                new ReportParameter("Veiculo", string.Join(" / ", new object[] { veiculo.Placa.Valor ?? veiculo.NumeroNF ?? veiculo.IdentificadorCiclomotor, veiculo.Chassi, veiculo.Marca, veiculo.Tipo, veiculo.Especie, veiculo.Cor, veiculo.Combustivel, veiculo.AnoFabricacao + "/" + veiculo.AnoModelo })),
                new ReportParameter("Proprietario", proprietario.Nome + " " + (proprietario.CPF ?? proprietario.CNPJ)),
                new ReportParameter("OS", inspecao.NumeroOS + " NF " + inspecao.NumeroNF),
                new ReportParameter("CSVNovo", inspecao.NumeroCSVNovo),
                new ReportParameter("Inspetor", inspecao.Inspetor?.Nome),
                new ReportParameter("ResponsavelTecnico", inspecao.ResponsavelTecnico?.Nome),
                new ReportParameter("Procedimentos", inspecao.Procedimentos),
                new ReportParameter("DocumentosReferencia", inspecao.DocumentosReferencia),
                new ReportParameter("Observacao", inspecao.Observacao),
                new ReportParameter("Orgao", Orgao.Instancia.NomeFantasia + " " + Orgao.Instancia.NumeroOIASV)
            });
            // Only tests whose result is REPROVADO are listed, as their Teste objects.
            relatorio.DataSources.Add(new ReportDataSource("NaoConformidades", inspecao.Todos.Where(t => t.Resultado == ResultadoTeste.REPROVADO).Select(t => t.Teste).ToList()));
            if (inspecao.GNV != null)
            {
                var gnv = inspecao.GNV;
                // The kit is one anonymous object with NumeroCAGN exposed as Kit. The cylinders
                // are added only together with it.
                relatorio.DataSources.Add(new ReportDataSource("GNV", new { Kit = gnv.NumeroCAGN, gnv.MarcaRedutor, gnv.NumeroSerieRedutor, gnv.Instalador, gnv.NumeroSelo, gnv.DataProximaInspecao }));
                relatorio.DataSources.Add(new ReportDataSource("Cilindros", inspecao.GNV.Cilindros));
            }
            if (inspecao.Sinistro != null)
            {
                relatorio.DataSources.Add(new ReportDataSource("Sinistro", inspecao.Sinistro));
            }
            // Each measurement that exists adds its own source under the same name "Medicao", in
            // the order opacity, the two gas analyses, brake tester.
            foreach (var medicao in new object[] { inspecao.Opacidade, inspecao.AnaliseGasesCL, inspecao.AnaliseGasesGNV, inspecao.Frenometro }.Where(m => m != null))
            {
                relatorio.DataSources.Add(new ReportDataSource("Medicao", medicao));
            }
        }
    }
}
