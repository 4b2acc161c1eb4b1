/*
 * Shows one CIPP inspection's fields in a dialog. On save it validates the form, writes the edited
 * values back into the same InspecaoCIPP instance the caller passed in, calls its Salvar and sets
 * DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    /// <summary>
    /// Edits a CIPP and keeps the change at the UGC.
    /// </summary>
    public partial class FormCadastrarCIPP : Form
    {
        private readonly InspecaoCIPP _inspecao;

        public FormCadastrarCIPP(InspecaoCIPP inspecao)
        {
            InitializeComponent();
            _inspecao = inspecao;
            // The RNC number is added to the title the designer set, so each open dialog shows
            // which inspection it edits.
            Text += " - RNC " + inspecao.NumeroRNC;

            txtPrefixoCIPP.Text = inspecao.PrefixoCIPP;
            // Zero stands for a CIPP without number, as in the search.
            nudNumeroCIPP.Value = inspecao.NumeroCIPP.GetValueOrDefault();
            txtNumeracaoEspecial.Text = inspecao.NumeracaoEspecial;
            dtpDataInspecao.Value = inspecao.DataInspecao;
            txtProprietario.Text = inspecao.Proprietario;
            txtPlaca.Text = inspecao.Placa;
            txtChassi.Text = inspecao.Chassi;
        }

        private bool Validar()
        {
            // Every wrong field is marked at once.
            errorProvider1.Clear();
            var valido = true;
            if (string.IsNullOrWhiteSpace(txtProprietario.Text))
            {
                errorProvider1.SetError(txtProprietario, "Informe o proprietário.");
                valido = false;
            }
            // The plate is optional: empty text passes, and only non-empty text goes to
            // NumeroPlaca.Validar. The chassis below is always checked, even when empty.
            if (txtPlaca.Text.Length > 0 && !NumeroPlaca.Validar(txtPlaca.Text))
            {
                errorProvider1.SetError(txtPlaca, "Informe uma placa válida");
                valido = false;
            }
            if (!NumeroChassi.Validar(txtChassi.Text))
            {
                errorProvider1.SetError(txtChassi, "Informe um chassi válido");
                valido = false;
            }
            return valido;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Returning here leaves the dialog open with the errors marked and _inspecao
            // untouched.
            if (!Validar())
            {
                return;
            }

            _inspecao.PrefixoCIPP = txtPrefixoCIPP.Text.Trim();
            // This reverses the constructor's mapping: 0 goes back to null. A CIPP loaded without
            // a number and saved unchanged therefore keeps no number.
            _inspecao.NumeroCIPP = nudNumeroCIPP.Value == 0 ? (int?)null : (int)nudNumeroCIPP.Value;
            // Empty special numbering is stored as null. Prefix and owner are trimmed; plate,
            // chassis and this field are stored as typed.
            _inspecao.NumeracaoEspecial = txtNumeracaoEspecial.Text.Length > 0 ? txtNumeracaoEspecial.Text : null;
            _inspecao.DataInspecao = dtpDataInspecao.Value;
            _inspecao.Proprietario = txtProprietario.Text.Trim();
            _inspecao.Placa = txtPlaca.Text;
            _inspecao.Chassi = txtChassi.Text;
            // Salvar runs before DialogResult is set. If it throws, the dialog stays open, but
            // _inspecao already holds the new values.
            _inspecao.Salvar();
            DialogResult = DialogResult.OK;
        }
    }
}
