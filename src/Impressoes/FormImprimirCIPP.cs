using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Shows the CIPP's report, from which it is printed.
    /// </summary>
    public partial class FormImprimirCIPP : Form
    {
        /// <param name="configuracao">Not used: the only caller passes null.</param>
        public FormImprimirCIPP(InspecaoCIPP inspecao, object configuracao)
        {
            InitializeComponent();
            new RelatorioCIPP(inspecao, rptViewerCIPP);
            Viewer.Show(rptViewerCIPP);
        }

        private void FormImprimirCIPP_FormClosed(object sender, FormClosedEventArgs e)
        {
            Viewer.Close(rptViewerCIPP);
        }
    }
}
