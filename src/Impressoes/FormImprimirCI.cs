using System.Linq;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Prints a Relatório de Inspeção, with the list of its photos when asked.
    /// </summary>
    public class FormImprimirCI : FormImprimir
    {
        public FormImprimirCI(InspecaoCI inspecao, bool incluirFotos)
        {
            Text = "Imprimir Relatório de Inspeção";
            new RelatorioCI(inspecao, rptViewer);
            if (incluirFotos)
            {
                rptViewer.LocalReport.DataSources.Add(new ReportDataSource("Fotos", inspecao.Fotos.Select(f => new { Foto = f.Nome }).ToList()));
            }
        }
    }
}
