/*
 * Dialog that opens a service order for one vehicle, which is identified by its plate, chassis or
 * moped identifier as given by the caller. Save validates the customer and value, builds an
 * OrdemServico from the stored identifiers and the typed fields, and calls Incluir on it. It then
 * exposes the order through Saida and closes with OK. Cancel closes through its DialogResult.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Opens a new service order for a vehicle.
    /// </summary>
    public partial class FormNovaOS : Form
    {
        private readonly string _placa;
        private readonly string _chassi;
        private readonly string _identificadorCiclomotor;

        public FormNovaOS(string placa, string chassi, string identificadorCiclomotor = null)
        {
            InitializeComponent();
            _placa = placa;
            _chassi = chassi;
            _identificadorCiclomotor = identificadorCiclomotor;
            // The label shows the first identifier that is not empty. For example, an empty plate
            // and a chassis "X" give "Chassi: X"; with both empty, the moped identifier is shown
            // even if it is null.
            lblVeiculo.Text = !string.IsNullOrEmpty(placa) ? "Placa: " + placa : !string.IsNullOrEmpty(chassi) ? "Chassi: " + chassi : "Ciclomotor: " + identificadorCiclomotor;
        }

        /// <summary>
        /// Stays null until a save succeeds, so callers should read it only after an OK result.
        /// </summary>
        public OrdemServico Saida { get; private set; }

        private bool ValidaFormulario()
        {
            // Both marks are cleared first, so a field the user has corrected loses its old error.
            errorProvider1.SetError(txtCliente, string.Empty);
            errorProvider1.SetError(nudValor, string.Empty);
            // Both checks always run, so every missing field is marked in a single pass.
            bool valido = true;
            if (txtCliente.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtCliente, "Informe o cliente.");
                valido = false;
            }
            // A zero value counts as not entered.
            if (nudValor.Value == 0)
            {
                errorProvider1.SetError(nudValor, "Informe o valor.");
                valido = false;
            }
            return valido;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!ValidaFormulario())
            {
                return;
            }
            var ordem = new OrdemServico
            {
                Placa = _placa,
                Chassi = _chassi,
                IdentificadorCiclomotor = _identificadorCiclomotor,
                Cliente = txtCliente.Text.Trim(),
                NumeroNF = txtNumeroNF.Text.Trim(),
                Valor = nudValor.Value
            };
            ordem.Incluir();
            // Saida and DialogResult are set only after Incluir returns, so an exception there
            // leaves both unset.
            Saida = ordem;
            DialogResult = DialogResult.OK;
        }
    }
}
