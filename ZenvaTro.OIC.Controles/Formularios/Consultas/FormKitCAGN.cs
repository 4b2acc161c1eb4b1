/*
 * A modal picker for a kit. The grid is bound to the result of KitGNV.BuscarTodos. The button,
 * Enter or a row double-click all reach Selecionar, which copies the row's Codigo into NumeroKit
 * and closes with OK. On Fechar the dialog closes with Cancel and NumeroKit keeps its default of
 * 0.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Lists the GNV kits with their CAGN and hands the number of the chosen one back.
    /// </summary>
    public partial class FormKitCAGN : Form
    {
        public FormKitCAGN()
        {
            InitializeComponent();
            grdKits.DataSource = KitGNV.BuscarTodos();
        }

        public int NumeroKit { get; private set; }

        private void Selecionar()
        {
            // With no current row or a non-KitGNV item, nothing is selected and the dialog stays
            // open.
            var kit = grdKits.CurrentRow == null ? null : grdKits.CurrentRow.DataBoundItem as KitGNV;
            if (kit != null)
            {
                NumeroKit = kit.Codigo;
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void grdKits_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header double-clicks, whose RowIndex is -1.
            if (e.RowIndex >= 0)
            {
                Selecionar();
            }
        }
    }
}
