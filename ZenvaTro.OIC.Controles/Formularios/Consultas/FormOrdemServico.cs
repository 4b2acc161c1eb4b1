/*
 * Shows a caller-supplied list of service orders for one vehicle and lets the user pick one.
 * Selecionar is reached by the button, Enter or a row double-click. It returns the selected order
 * in Saida with DialogResult OK. Cancelar closes with Cancel and leaves Saida null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Shows a vehicle's service orders and hands the chosen one back.
    /// </summary>
    public partial class FormOrdemServico : Form
    {
        public FormOrdemServico(List<OrdemServico> ordens, string placa, string chassi, string identificadorCiclomotor = null)
        {
            InitializeComponent();
            grdOrdens.AutoGenerateColumns = false;
            // The label uses the first non-empty of placa and chassi. When both are empty it uses
            // identificadorCiclomotor as is, and a null there appends nothing.
            lblVeiculo.Text = "Ordens de serviço do veículo " + (!string.IsNullOrEmpty(placa) ? placa : !string.IsNullOrEmpty(chassi) ? chassi : identificadorCiclomotor);
            bool temOrdens = ordens != null && ordens.Count > 0;
            // A null list becomes an empty one so binding still works. With no orders the red
            // warning shows and Selecionar is disabled.
            grdOrdens.DataSource = ordens ?? new List<OrdemServico>();
            lblMensagem.Visible = !temOrdens;
            btnSelecionar.Enabled = temOrdens;
        }

        public OrdemServico Saida { get; private set; }

        private void Selecionar()
        {
            // The disabled button marks an empty list, so this also stops calls that bypass the
            // button, such as double-clicks.
            if (!btnSelecionar.Enabled)
            {
                return;
            }
            OrdemServico ordem = grdOrdens.SelectedRows.Count == 0 ? null : grdOrdens.SelectedRows[0].DataBoundItem as OrdemServico;
            if (ordem == null)
            {
                MessageBox.Show("Selecione uma ordem de serviço.");
                return;
            }
            Saida = ordem;
            DialogResult = DialogResult.OK;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void grdOrdens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Selecionar();
            }
        }
    }
}
