using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Shows the CIPP's report, from which it is printed.
    /// </summary>
    public class FormImprimirCIPP : FormImprimir
    {
        /// <param name="configuracao">Not used: the only caller passes null.</param>
        public FormImprimirCIPP(InspecaoCIPP inspecao, object configuracao)
        {
            Text = "Imprimir CIPP";
            new RelatorioCIPP(inspecao, rptViewer);
        }
    }
}
