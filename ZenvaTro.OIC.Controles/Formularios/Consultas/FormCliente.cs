using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Searches the customers by name, CPF or CNPJ and hands the chosen one back.
    /// </summary>
    public partial class FormCliente : Form
    {
        public FormCliente()
        {
            InitializeComponent();
            grdClientes.AutoGenerateColumns = false;
            Pesquisar();
        }

        public FormCliente(string nome, string cpf, string cnpj)
        {
            InitializeComponent();
            grdClientes.AutoGenerateColumns = false;
            txtNome.Text = nome;
            txtCPF.Text = cpf;
            txtCNPJ.Text = cnpj;
            Pesquisar();
        }

        public Cliente Cliente { get; private set; }

        private void Pesquisar()
        {
            List<Cliente> clientes = Cliente.Buscar(TextoOuNulo(txtNome), TextoOuNulo(txtCPF), TextoOuNulo(txtCNPJ));
            grdClientes.DataSource = clientes;
        }

        private static string TextoOuNulo(TextBox campo)
        {
            string texto = campo.Text.Trim();
            return texto.Length == 0 ? null : texto;
        }

        private void Selecionar()
        {
            Cliente cliente = grdClientes.SelectedRows.Count == 0 ? null : grdClientes.SelectedRows[0].DataBoundItem as Cliente;
            if (cliente == null)
            {
                MessageBox.Show("Selecione um cliente.");
                return;
            }
            Cliente = cliente;
            DialogResult = DialogResult.OK;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void grdClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Selecionar();
            }
        }
    }
}
