/*
 * Dialog that cancels a CIPP inspection. The constructor keeps the inspection, adds its RNC number
 * to the title and loads the reasons. Confirm checks that a reason is picked, then passes the
 * reason's name and the trimmed note to InspecaoCIPP.Cancelar and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    /// <summary>
    /// Cancels a CIPP at the UGC with a reason and a note.
    /// </summary>
    public partial class FormCancelarCIPP : Form
    {
        private readonly Servicos.UGC.InspecaoCIPP _inspecao;

        public FormCancelarCIPP(Servicos.UGC.InspecaoCIPP inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;
            Text += " - RNC " + inspecao.NumeroRNC;

            cmbMotivo.DisplayMember = "Nome";
            cmbMotivo.DataSource = MotivoCancelamento.BuscarTodos();
            // Setting DataSource selects the first reason, so the selection is cleared here; the
            // user must then choose one, and the null check in btnConfirmar_Click can stop the
            // cancellation.
            cmbMotivo.SelectedIndex = -1;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (cmbMotivo.SelectedItem == null)
            {
                errorProvider1.SetError(cmbMotivo, "Selecione o motivo.");
                return;
            }

            new InspecaoCIPP(_inspecao).Cancelar(((MotivoCancelamento)cmbMotivo.SelectedItem).Nome, txtObservacao.Text.Trim());
            DialogResult = DialogResult.OK;
        }
    }
}
