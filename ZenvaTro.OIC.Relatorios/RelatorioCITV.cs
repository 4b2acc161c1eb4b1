using System.Linq;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// The Certificado de Inspeção Técnica Veicular (CITV) of a CSV, prepared in a viewer's report.
    /// </summary>
    public class RelatorioCITV
    {
        private readonly InspecaoCSVSerpro _inspecao;

        public RelatorioCITV(InspecaoCSVSerpro inspecao)
        {
            _inspecao = inspecao;
        }

        public void GeraFormularioNovo(ReportViewer viewer)
        {
            Preparar(viewer.LocalReport, _inspecao, "Certificado de Inspeção Técnica Veicular nº " + _inspecao.CITV?.NumeroCITV);
        }

        /// <summary>
        /// The CSV's vehicle, owner, result, specific data and failed tests in the report.
        /// </summary>
        internal static void Preparar(LocalReport relatorio, InspecaoCSVSerpro inspecao, string titulo)
        {
            var veiculo = inspecao.Veiculo;
            relatorio.Reset();
            relatorio.DisplayName = titulo;
            relatorio.SetParameters(new[]
            {
                new ReportParameter("CSV", inspecao.NumeroCSV),
                new ReportParameter("Veiculo", string.Join(" / ", new object[] { veiculo.Placa.Valor, veiculo.Chassi, veiculo.Marca, veiculo.Tipo, veiculo.Especie, veiculo.AnoFabricacao + "/" + veiculo.AnoModelo })),
                new ReportParameter("Proprietario", inspecao.Proprietario?.Nome),
                new ReportParameter("Resultado", inspecao.Conforme ? "Conforme" : "Não conforme"),
                new ReportParameter("Inspecao", inspecao.DataInspecao.ToString("dd/MM/yyyy")),
                new ReportParameter("Validade", inspecao.DataVencimento?.ToString("dd/MM/yyyy")),
                new ReportParameter("Inspetor", inspecao.InspetorCSV?.Nome),
                new ReportParameter("Orgao", Orgao.Instancia.NomeFantasia + " " + Orgao.Instancia.NumeroOIASV)
            });
            relatorio.DataSources.Add(new ReportDataSource("DadosEspecificos", inspecao.DadosEspecificos));
            relatorio.DataSources.Add(new ReportDataSource("NaoConformidades", inspecao.Todos.Where(t => t.Resultado == ResultadoTeste.REPROVADO).Select(t => t.Teste).ToList()));
        }
    }

    /// <summary>
    /// The inspection report of a CSV for the ANTT (road freight transport), in a viewer's report.
    /// </summary>
    public class RelatorioANTT
    {
        public RelatorioANTT(InspecaoCSVSerpro inspecao, LocalReport relatorio)
        {
            RelatorioCITV.Preparar(relatorio, inspecao, "Laudo de inspeção veicular - ANTT");
        }
    }
}
