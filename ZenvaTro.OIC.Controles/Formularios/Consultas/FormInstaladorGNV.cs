/*
 * A modal picker for an installer. The constructor binds the grid to whatever
 * InstaladorGNV.BuscarTodos returns. The Selecionar button, Enter and a double-click on a data row
 * all go through Selecionar, which stores the chosen row's Codigo as text in Instalador and closes
 * the dialog with OK. Fechar closes it with Cancel and leaves Instalador null.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Lists the GNV installers registered at Inmetro and hands the registration of the chosen one back.
    /// </summary>
    public partial class FormInstaladorGNV : Form
    {
        public FormInstaladorGNV()
        {
            InitializeComponent();
            grdInstaladores.DataSource = InstaladorGNV.BuscarTodos();
        }

        public string Instalador { get; private set; }

        private void Selecionar()
        {
            // CurrentRow can be null, for example when the grid is empty, and a bound item of
            // another type also gives null; either way nothing happens and the dialog stays open.
            var instalador = grdInstaladores.CurrentRow == null ? null : grdInstaladores.CurrentRow.DataBoundItem as InstaladorGNV;
            if (instalador != null)
            {
                Instalador = instalador.Codigo.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void grdInstaladores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a column header is double-clicked, so header clicks do not
            // select.
            if (e.RowIndex >= 0)
            {
                Selecionar();
            }
        }
    }
}
