using System;
using System.Windows.Forms;
using UGC.Comum.Servicos.Entidades;
using UGC.Comum.Servicos.Funcoes;

namespace ZenvaTro.OIC.Controles.Formularios.Consultas
{
    /// <summary>
    /// Looks a CEP up and lets the user take its address or keep the address already typed.
    /// </summary>
    public partial class FormConsultaCEP : Form
    {
        public FormConsultaCEP(string cep)
        {
            InitializeComponent();
            mskCEP.Text = cep;
            Pesquisar();
        }

        public Logradouro Logradouro { get; private set; }

        public bool ManterEndereco { get; private set; }

        private void Pesquisar()
        {
            Logradouro = ConsultaCEP.Consultar(mskCEP.Text);
            bool encontrado = Logradouro != null;
            txtEndereco.Text = encontrado ? Logradouro.Endereco : string.Empty;
            txtBairro.Text = encontrado ? Logradouro.Bairro : string.Empty;
            txtMunicipio.Text = encontrado ? Logradouro.Municipio + "/" + Logradouro.UF : string.Empty;
            lblMensagem.Text = encontrado ? string.Empty : "CEP não encontrado.";
            btnUsarEndereco.Enabled = encontrado;
            btnManterEndereco.Enabled = encontrado;
        }

        private void Confirmar(bool manterEndereco)
        {
            if (Logradouro == null)
            {
                return;
            }
            ManterEndereco = manterEndereco;
            DialogResult = DialogResult.OK;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnUsarEndereco_Click(object sender, EventArgs e)
        {
            Confirmar(false);
        }

        private void btnManterEndereco_Click(object sender, EventArgs e)
        {
            Confirmar(true);
        }
    }
}
