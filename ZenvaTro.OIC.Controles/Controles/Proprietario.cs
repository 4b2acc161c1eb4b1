/*
 * Shows an inspection's owner in text fields and a UF list, writes the typed values back into the
 * same Cliente, and validates them. AtualizarProprietario fills the fields, RetornarProprietario
 * copies them into _cliente, and ValidarProprietario runs RetornarProprietario before its checks.
 */
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The owner of the inspected vehicle: name, CPF or CNPJ and address.
    /// </summary>
    public partial class Proprietario : UserControl
    {
        /// <summary>
        /// Starts empty so RetornarProprietario works before any AtualizarProprietario; after one,
        /// it holds the object returned by inspecao.Proprietario, so fields not shown here are
        /// kept.
        /// </summary>
        private Cliente _cliente = new Cliente();

        public Proprietario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the inspection's owner.
        /// </summary>
        public void AtualizarProprietario(Inspecao inspecao)
        {
            // The UF list is loaded on the first call only; later calls reuse it.
            if (cmbUF.DataSource == null)
            {
                cmbUF.DataSource = UF.BuscarTodos().Select(u => u.Sigla).ToList();
            }
            // With no owner, an empty Cliente is used and the fields clear.
            _cliente = inspecao.Proprietario ?? new Cliente();
            txtNome.Text = _cliente.Nome;
            txtCPF.Text = _cliente.CPF;
            txtCNPJ.Text = _cliente.CNPJ;
            txtEndereco.Text = _cliente.Endereco;
            txtNumero.Text = _cliente.NumeroEndereco;
            txtBairro.Text = _cliente.Bairro;
            txtMunicipio.Text = _cliente.Municipio;
            cmbUF.SelectedItem = _cliente.UF ?? string.Empty;
        }

        /// <summary>
        /// The owner as typed; what the fields do not show is kept.
        /// </summary>
        public Cliente RetornarProprietario()
        {
            _cliente.Nome = Texto(txtNome);
            _cliente.CPF = Texto(txtCPF);
            _cliente.CNPJ = Texto(txtCNPJ);
            _cliente.Endereco = Texto(txtEndereco);
            _cliente.NumeroEndereco = Texto(txtNumero);
            _cliente.Bairro = Texto(txtBairro);
            _cliente.Municipio = Texto(txtMunicipio);
            _cliente.UF = string.IsNullOrEmpty(cmbUF.Text) ? null : cmbUF.Text;
            return _cliente;
        }

        /// <summary>
        /// The name and exactly one valid CPF or CNPJ are required; each error is marked on its field.
        /// </summary>
        public bool ValidarProprietario()
        {
            // The checks read the fields through RetornarProprietario, so validating also writes
            // them into the owner.
            var cliente = RetornarProprietario();
            errorProvider1.Clear();
            if (cliente.Nome == null)
            {
                errorProvider1.SetError(txtNome, "Digite o proprietário.");
            }
            // True when both are null or both are typed; either case marks the CNPJ field. Only
            // the first failing CPF or CNPJ check is marked.
            if ((cliente.CPF == null) == (cliente.CNPJ == null))
            {
                errorProvider1.SetError(txtCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
            }
            else if (cliente.CPF != null && !NumeroCPF.Validar(cliente.CPF))
            {
                errorProvider1.SetError(txtCPF, "Digite um CPF válido.");
            }
            else if (cliente.CNPJ != null && !NumeroCNPJ.Validar(cliente.CNPJ))
            {
                errorProvider1.SetError(txtCNPJ, "Digite um CNPJ válido.");
            }
            // Valid only when none of the three fields carries an error.
            return new Control[] { txtNome, txtCPF, txtCNPJ }.All(c => errorProvider1.GetError(c).Length == 0);
        }

        private static string Texto(TextBox campo)
        {
            // Blank or whitespace text becomes null, so the null tests above treat "   " as
            // missing; other text is trimmed.
            return string.IsNullOrWhiteSpace(campo.Text) ? null : campo.Text.Trim();
        }
    }
}
