using System;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Search screen that can hand its chosen row back to the screen that opened it.
    /// </summary>
    public abstract partial class FormSelecao : FormConsulta
    {
        protected FormSelecao()
        {
            InitializeComponent();
        }

        protected void AlteraTituloColunaGridView(DataGridView grid, string nomeColuna, string titulo)
        {
            if (grid.Columns.Contains(nomeColuna))
            {
                grid.Columns[nomeColuna].HeaderText = titulo;
            }
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionaRegistro();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
