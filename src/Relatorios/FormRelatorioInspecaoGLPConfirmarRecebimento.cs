/*
 * Builds a dialog for one production order that lists the start and end numbers it holds, then
 * confirms receipt through the held numbering object when the button is clicked. The constructor
 * stores both values for the click handler to use.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Relatorios
{
    /// <summary>
    /// Shows the numbers delivered for a numbering request, per type, and tells UGC they arrived.
    /// </summary>
    public partial class FormRelatorioInspecaoGLPConfirmarRecebimento : Form
    {
        private readonly string _numeroOrdemConfeccao;
        private readonly InspecaoGLPFracionado _numeracao;

        public FormRelatorioInspecaoGLPConfirmarRecebimento(string numeroOrdemConfeccao, InspecaoGLPFracionado numeracaoIniFim)
        {
            InitializeComponent();
            _numeroOrdemConfeccao = numeroOrdemConfeccao;
            _numeracao = numeracaoIniFim;
            Text = "Confirmar recebimento da ordem de confecção No." + numeroOrdemConfeccao;
            // The arguments come in start/end pairs, in the same order as the four lines the label
            // shows.
            lblNumeracao.Text = string.Format("CIV-TFGLP: de {0} a {1}\r\nCIPP-TFGLP: de {2} a {3}\r\nSelo: de {4} a {5}\r\nPlaca: de {6} a {7}",
                numeracaoIniFim.NumeroInicialCiv, numeracaoIniFim.NumeroFinalCiv, numeracaoIniFim.NumeroInicialCipp, numeracaoIniFim.NumeroFinalCipp,
                numeracaoIniFim.NumeroInicialSelo, numeracaoIniFim.NumeroFinalSelo, numeracaoIniFim.NumeroInicialPlacaInspecao, numeracaoIniFim.NumeroFinalPlacaInspecao);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // If this call throws, the Close below is skipped and the dialog stays open.
            _numeracao.ConfirmarRecebimentoNumeracaoGLP(_numeroOrdemConfeccao);
            Close();
        }
    }
}
