using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base of the search screens: filters, Pesquisar and Limpar, the result grid (gridMestre)
    /// and its detail panel.
    /// </summary>
    public abstract partial class FormConsulta : FormPadrao
    {
        private readonly List<Control> _camposComErro = new List<Control>();

        protected FormConsulta()
        {
            InitializeComponent();
            // Docked, the grid takes no size of its own. Mono's, when AutoSize, grows to its
            // columns each time it paints while the dock shrinks it back, and paints for ever.
            gridMestre.Paint += (sender, e) => gridMestre.AutoSize = false;
        }

        /// <summary>
        /// When set, a double click on a result row selects it and closes the screen with OK.
        /// </summary>
        protected bool FecharSelecionar { get; set; }

        protected bool TemErroFormulario
        {
            get { return _camposComErro.Count > 0; }
        }

        protected void AdicionaErro(Control controle, string mensagem)
        {
            errorProvider1.SetError(controle, mensagem);
            _camposComErro.Add(controle);
        }

        protected abstract void CarregaMestre();

        protected virtual bool ValidaFormulario()
        {
            return !TemErroFormulario;
        }

        /// <summary>
        /// Clears the filter fields.
        /// </summary>
        protected virtual void LimpaFormulario()
        {
            LimpaCampos(pnlFiltro);
        }

        /// <summary>
        /// Clears the fields of the detail panel.
        /// </summary>
        protected virtual void LimpaDetalhe()
        {
            LimpaCampos(pnlDetalhe);
        }

        protected virtual string MensagemCarregamentoDados()
        {
            return "Carregando dados";
        }

        /// <summary>
        /// Takes the current row as the screen's selection.
        /// </summary>
        protected virtual void SelecionaRegistro()
        {
        }

        /// <summary>
        /// Asks for the folder where a mask is saved; null when the user cancels.
        /// </summary>
        protected string ObterCaminhoSalvarMascara(string descricao)
        {
            return ObterCaminhoSalvarCertificado(descricao);
        }

        /// <summary>
        /// Opens the file with the program the machine has for it.
        /// </summary>
        protected void ExecutarComandoWindows(string arquivo)
        {
            Adobe.Abrir(arquivo);
        }

        private static void LimpaCampos(Control painel)
        {
            foreach (Control controle in painel.Controls)
            {
                if (controle is TextBoxBase)
                {
                    controle.Text = string.Empty;
                }
            }
        }

        private void LimpaErros()
        {
            errorProvider1.Clear();
            _camposComErro.Clear();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            if (ValidaFormulario())
            {
                LimpaDetalhe();
                ExecutaMetodo(MensagemCarregamentoDados(), CarregaMestre);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaErros();
            LimpaFormulario();
            LimpaDetalhe();
            // Mono paints from the first column shown after a sideways scroll, even once the
            // columns are gone: the first cell is shown, scrolling the grid back, before they go.
            var primeira = gridMestre.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (gridMestre.RowCount > 0 && primeira != null)
            {
                gridMestre.CurrentCell = gridMestre[primeira.Index, 0];
            }
            gridMestre.DataSource = null;
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();
        }

        private void gridMestre_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FecharSelecionar && e.RowIndex >= 0)
            {
                SelecionaRegistro();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
