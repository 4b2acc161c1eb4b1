using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// The GNV sticker, prepared in the viewer's report; the margins (cm) place it on the sticker
    /// sheet when printed, a preview says so in its title.
    /// </summary>
    public class RelatorioSeloGNV
    {
        public RelatorioSeloGNV(ReportViewer viewer, double margemEsquerda, double margemSuperior, string validade, string identificacao,
            string numeroCSV, string orgao, string instalador, string numeroSerieCilindros, string numeroSerieRedutor, bool impressao)
        {
            var relatorio = viewer.LocalReport;
            relatorio.Reset();
            relatorio.DisplayName = impressao ? "Selo GNV" : "Selo GNV (visualização)";
            relatorio.SetParameters(new[]
            {
                new ReportParameter("Validade", validade),
                new ReportParameter("Identificacao", identificacao),
                new ReportParameter("NumeroCSV", numeroCSV),
                new ReportParameter("Orgao", orgao),
                new ReportParameter("Instalador", instalador),
                new ReportParameter("Cilindros", numeroSerieCilindros),
                new ReportParameter("Redutor", numeroSerieRedutor),
                new ReportParameter("MargemEsquerda", margemEsquerda.ToString(CultureInfo.InvariantCulture)),
                new ReportParameter("MargemSuperior", margemSuperior.ToString(CultureInfo.InvariantCulture))
            });
        }
    }
}
