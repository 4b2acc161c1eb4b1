/*
 * Loads every make/model once into _marcasModelos, then filters that in-memory list again on each
 * keystroke and rebinds the grid. The selecionar flag chooses the mode. In browse-only mode
 * Selecionar is hidden and Enter closes the form. In picker mode the button, Enter or a row
 * double-click return the chosen item in MarcaModelo with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Lists the makes/models, filtered by name; when asked, hands the chosen one back.
    /// </summary>
    public partial class FormMarcaModelo : Form
    {
        private readonly List<MarcaModelo> _marcasModelos;
        private readonly bool _selecionar;

        public FormMarcaModelo(bool selecionar)
        {
            InitializeComponent();
            // Columns come from the designer and bind by DataPropertyName; left on, the grid would
            // add extra columns for the other public properties.
            grdMarcasModelos.AutoGenerateColumns = false;
            _selecionar = selecionar;
            btnSelecionar.Visible = selecionar;
            if (!selecionar)
            {
                Text = "Marcas/Modelos";
                AcceptButton = btnFechar;
            }
            // Must run before Filtra, which reads this list.
            _marcasModelos = MarcaModelo.BuscarTodos();
            Filtra();
        }

        public MarcaModelo MarcaModelo { get; private set; }

        private void Filtra()
        {
            string filtro = txtFiltro.Text.Trim();
            // Uses a case-insensitive substring test on the trimmed text, and a null Nome counts
            // as empty. For example, "gol" matches "VW GOL 1.0". An empty filter matches all,
            // since IndexOf of an empty string returns 0.
            grdMarcasModelos.DataSource = _marcasModelos
                .Where(m => (m.Nome ?? string.Empty).IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }

        private void Selecionar()
        {
            // The button is hidden in browse-only mode, but double-clicks still arrive here and
            // must be ignored.
            if (!_selecionar)
            {
                return;
            }
            MarcaModelo marcaModelo = grdMarcasModelos.SelectedRows.Count == 0 ? null : grdMarcasModelos.SelectedRows[0].DataBoundItem as MarcaModelo;
            if (marcaModelo == null)
            {
                MessageBox.Show("Selecione uma marca/modelo.");
                return;
            }
            MarcaModelo = marcaModelo;
            DialogResult = DialogResult.OK;
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            Filtra();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void grdMarcasModelos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Selecionar();
            }
        }
    }
}
