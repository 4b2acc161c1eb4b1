using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Servicos.Funcoes;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Picks a neighbourhood of a município (of every município when none is given); the user
    /// may also type one that is not in the list.
    /// </summary>
    public partial class FormBairro : Form
    {
        private readonly List<string> _bairros;
        private bool _preenchendoBairro;

        public FormBairro()
            : this(null)
        {
        }

        public FormBairro(string municipio)
        {
            InitializeComponent();
            lblMunicipio.Text = string.IsNullOrEmpty(municipio) ? "Todos os municípios" : "Município: " + municipio;
            _bairros = ConsultaCEP.ListarBairros(municipio).Where(b => !string.IsNullOrEmpty(b)).ToList();
            FiltraBairros();
        }

        public string Bairro { get; private set; }

        private void FiltraBairros()
        {
            string filtro = txtBairro.Text.Trim();
            lstBairros.BeginUpdate();
            lstBairros.Items.Clear();
            lstBairros.Items.AddRange(_bairros
                .Where(b => b.IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0)
                .Cast<object>().ToArray());
            lstBairros.EndUpdate();
        }

        private void Confirmar()
        {
            string bairro = txtBairro.Text.Trim();
            if (bairro.Length == 0)
            {
                MessageBox.Show("Informe o bairro.");
                return;
            }
            Bairro = bairro;
            DialogResult = DialogResult.OK;
        }

        private void txtBairro_TextChanged(object sender, EventArgs e)
        {
            // The text came from the list: keep the list as it is.
            if (_preenchendoBairro)
            {
                return;
            }
            FiltraBairros();
        }

        private void lstBairros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBairros.SelectedItem == null)
            {
                return;
            }
            _preenchendoBairro = true;
            txtBairro.Text = lstBairros.SelectedItem.ToString();
            _preenchendoBairro = false;
        }

        private void lstBairros_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstBairros.IndexFromPoint(e.Location) != ListBox.NoMatches)
            {
                Confirmar();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Confirmar();
        }
    }
}
