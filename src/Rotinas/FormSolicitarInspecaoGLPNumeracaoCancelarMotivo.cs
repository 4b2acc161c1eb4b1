/*
 * Dialog that asks why a GLP numbering order is cancelled. Confirm rejects an empty or
 * whitespace-only reason with an error mark. Otherwise it passes the order number given to the
 * constructor and the trimmed reason to InspecaoGLPFracionado.CancelarNumeracaoGLP, then closes
 * the form.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    /// <summary>
    /// Asks why a numbering request is cancelled and cancels it at UGC.
    /// </summary>
    public partial class FormSolicitarInspecaoGLPNumeracaoCancelarMotivo : Form
    {
        private readonly string _numeroOrdemConfeccao;

        public FormSolicitarInspecaoGLPNumeracaoCancelarMotivo(string numeroOrdemConfeccao)
        {
            InitializeComponent();
            _numeroOrdemConfeccao = numeroOrdemConfeccao;
            Text = "Motivo do cancelamento da ordem de confecção No." + numeroOrdemConfeccao;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtMotivo.Text))
            {
                errorProvider1.SetError(txtMotivo, "Informe o motivo do cancelamento.");
                return;
            }

            new InspecaoGLPFracionado().CancelarNumeracaoGLP(_numeroOrdemConfeccao, txtMotivo.Text.Trim());
            Close();
        }
    }
}
