/*
 * Dialog that only collects who cancels a SISLIT report, why, and a note; it cancels nothing
 * itself. The constructor loads users and reasons with nothing selected. Confirm runs Validar, and
 * only when every field is filled does it copy the choices into Usuario, Motivo and Observacao and
 * set DialogResult to OK. Until then those properties are null, so callers read them only after an
 * OK result.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCancelarLaudoSISLIT : Form
    {
        public Usuario Usuario { get; private set; }
        public string Observacao { get; private set; }
        public MotivoCancelamento Motivo { get; private set; }

        public FormCancelarLaudoSISLIT()
        {
            InitializeComponent();

            cmbUsuario.DisplayMember = "Nome";
            cmbUsuario.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbUsuario.SelectedIndex = -1;

            cmbMotivo.DisplayMember = "Nome";
            cmbMotivo.DataSource = MotivoCancelamento.BuscarTodos();
            cmbMotivo.SelectedIndex = -1;
        }

        private bool Validar()
        {
            // Every missing field is marked at once, not only the first one.
            var valido = true;

            if (cmbUsuario.SelectedItem == null)
            {
                errorProvider1.SetError(cmbUsuario, "Selecione o usuário.");
                valido = false;
            }
            else
            {
                // An empty message removes an error mark left by an earlier failed attempt.
                errorProvider1.SetError(cmbUsuario, string.Empty);
            }

            if (cmbMotivo.SelectedItem == null)
            {
                errorProvider1.SetError(cmbMotivo, "Selecione o motivo.");
                valido = false;
            }
            else
            {
                errorProvider1.SetError(cmbMotivo, string.Empty);
            }

            if (string.IsNullOrWhiteSpace(txtObservacao.Text))
            {
                errorProvider1.SetError(txtObservacao, "Informe a observação.");
                valido = false;
            }
            else
            {
                errorProvider1.SetError(txtObservacao, string.Empty);
            }

            return valido;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!Validar())
                return;

            Usuario = (Usuario)cmbUsuario.SelectedItem;
            Motivo = (MotivoCancelamento)cmbMotivo.SelectedItem;
            // Validar has rejected whitespace-only text, so the trimmed note is never empty.
            Observacao = txtObservacao.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
