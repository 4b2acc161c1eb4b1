using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Prints the CITV of an issued CSV.
    /// </summary>
    public class FormImprimirCITV : FormImprimir
    {
        public FormImprimirCITV(InspecaoCSVSerpro inspecao)
        {
            Text = "Imprimir CITV";
            new RelatorioCITV(inspecao).GeraFormularioNovo(rptViewer);
        }
    }

    /// <summary>
    /// Prints the ANTT report of an issued CSV.
    /// </summary>
    public class FormImprimirANTT : FormImprimir
    {
        public FormImprimirANTT(InspecaoCSVSerpro inspecao)
        {
            Text = "Imprimir laudo da ANTT";
            new RelatorioANTT(inspecao, rptViewer.LocalReport);
        }
    }
}
