/*
 * Starts the GLP fractional inspection screen on Load. It creates an empty InspecaoGLPFracionado
 * unless one is already held, binds it and its vehicle to two binding sources, fills the lookup
 * combos and selects the inspection's current values. It then loads the test groups into the test
 * tree and starts the photo control for the chosen document kind. The validations read the bound
 * object rather than the controls, marking each failing control through errorProvider1. Changing
 * the document kind sets Certificado, restarts the photos and reapplies the field enabling.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarGLPFracionado : FormConfiguracao
    {
        private InspecaoGLPFracionado _inspecao;
        private AutoCompletar _autoCompletar;

        public FormCadastrarGLPFracionado()
        {
            InitializeComponent();
        }

        private void FormCadastrarGLPFracionado_Load(object sender, EventArgs e)
        {
            Inicializa();
            ActiveControl = mskPlaca;
        }

        private void Inicializa()
        {
            // An inspection already held in _inspecao when Load runs is edited as it is, not
            // replaced.
            if (_inspecao == null)
            {
                _inspecao = new InspecaoGLPFracionado();
            }

            Icon = Controles.Tema.Instancia.Icone;
            BindingControles();
            RodaThreadControles(() =>
            {
                _autoCompletar = new AutoCompletar(new ArrayList { tbpVeiculo, tbpProprietario, tbpGLP }, new ArrayList());
            });
            PosicionarCampoMascara(this);

            _inspecao.CarregarGruposTestes();
            arvoreTeste1.Inicializa(_inspecao.GruposTestes, _inspecao.Todos, true, string.Empty);
            InicializaFotos();

            // Result selection and field enabling run last, after the combos and the certificate
            // kind reflect the inspection.
            SelecionarResultado();
            DesabilitarCamposEquipamento();
            DesabilitarCamposVeiculos();
        }

        private void BindingControles()
        {
            // Both binding sources share the same completion and error handlers.
            foreach (var bindingSource in new[] { bsGLPFracionado, bsVeiculo })
            {
                bindingSource.BindingComplete += bs_BindingComplete;
                bindingSource.DataError += bs_DataError;
            }

            bsGLPFracionado.DataSource = _inspecao;
            bsVeiculo.DataSource = _inspecao.Veiculo;

            // Entities show their Nome; the UFs show their Sigla.
            cmbTipo.DataSource = TipoVeiculo.BuscarTodos();
            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbTipoEquipamento.DataSource = TipoEquipamento.BuscarTodos();
            // The vehicle UF list drops entries with an empty Nome, while the owner's list keeps
            // them all. Both use Sigla as their value, which cmbUF_SelectedIndexChanged passes to
            // CarregaMunicipio.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";
            cmbUF.DataSource = UF.BuscarTodos();
            cmbUF.ValueMember = "Sigla";

            var inspetores = Usuario.ListarUsuarioPortalInspetor();
            var responsaveis = Usuario.ListarUsuarioPortalRT();
            var escopos = EscopoAcreditacao.BuscarTodosCI(true);
            cmbInspetor.DataSource = inspetores;
            cmbResponsavelTecnico.DataSource = responsaveis;
            cmbEscopoAcreditacao.DataSource = escopos;

            // Nothing is selected where the inspection has no value yet, so the user must pick one.
            cmbInspetor.SelectedItem = _inspecao.Inspetor == null ? null : inspetores.FirstOrDefault(EhInspetorDaInspecao);
            // FirstOrDefault yields null when the saved person or scope is not in the loaded list,
            // so such a value also shows as no selection.
            cmbResponsavelTecnico.SelectedItem = _inspecao.ResponsavelTecnico == null ? null : responsaveis.FirstOrDefault(EhResponsavelTecnicoDaInspecao);
            cmbEscopoAcreditacao.SelectedItem = _inspecao.EscopoAcreditacao == null ? null : escopos.FirstOrDefault(EhEscopoAcreditacaoDaInspecao);
            // These values are assigned directly, without a lookup, so a combo selects one only if
            // its list holds an item equal to it.
            cmbTipoEquipamento.SelectedItem = _inspecao.TipoEquipamento;
            cmbUF.SelectedItem = _inspecao.UF;

            cmbTipo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            InicializaPlacaChassi();
        }

        /// <summary>
        /// The plate and chassis boxes have no binding: ValidarPlaca/ValidarChassi write them back.
        /// Mono's MaskedTextBox does not take null as its text.
        /// </summary>
        private void InicializaPlacaChassi()
        {
            mskPlaca.Text = (string)_inspecao.Veiculo.Placa ?? string.Empty;
            mskChassi.Text = _inspecao.Veiculo.Chassi ?? string.Empty;
        }

        /// <summary>
        /// The photos go to the folder of the document kind chosen (CIV until one is; saving needs one).
        /// </summary>
        private void InicializaFotos()
        {
            ucFotos.InicializaUGC(_inspecao.Certificado ?? Certificado.CIV, ucFotos.GetFotos(), _inspecao.Codigo, true);
        }

        /// <summary>
        /// This checks the bound object, not the combos, so it relies on the binding having written
        /// each selection back. All three errors are marked together, and errorProvider1 is not
        /// cleared here.
        /// </summary>
        private bool ValidarGLP()
        {
            var valido = true;

            if (_inspecao.Inspetor == null)
            {
                valido = false;
                errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
            }

            if (_inspecao.ResponsavelTecnico == null)
            {
                valido = false;
                errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o responsável técnico.");
            }

            if (_inspecao.EscopoAcreditacao == null)
            {
                valido = false;
                errorProvider1.SetError(cmbEscopoAcreditacao, "Selecione o escopo de acreditação.");
            }

            return valido;
        }

        private bool ValidarFotos()
        {
            return ucFotos.Validar(errorProvider1, _inspecao.Conforme, 0, 40, false, true);
        }

        /// <summary>
        /// A non-conforming inspection needs a failed test, a conforming one has none.
        /// </summary>
        private bool ValidarTestes()
        {
            // A test left unanswered does not count as failed. With Conforme false and no
            // REPROVADO test, the check fails; with Conforme true and one REPROVADO test, it fails
            // too. Only the first mismatch sets an error.
            var reprovado = _inspecao.Todos.Any(t => t.Resultado == ResultadoTeste.REPROVADO);

            if (!_inspecao.Conforme && !reprovado)
            {
                errorProvider1.SetError(arvoreTeste1, "Marque os itens não conformes.");
                return false;
            }

            if (_inspecao.Conforme && reprovado)
            {
                errorProvider1.SetError(arvoreTeste1, "Inspeção conforme não pode ter itens não conformes.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// e.Cancel is never set, so focus leaves the box even when the plate is rejected.
        /// </summary>
        private void mskPlaca_Validating(object sender, CancelEventArgs e)
        {
            ValidarPlaca();
        }

        private void mskChassi_Validating(object sender, CancelEventArgs e)
        {
            ValidarChassi();
        }

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DesabilitarCamposVeiculos();
        }

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        private void btnBuscarBairro_Click(object sender, EventArgs e)
        {
            BuscarBairro();
        }

        private void lnkSemEndereco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SemEndereco();
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected. The check keeps ToString off null, and
        /// the value is a Sigla because of ValueMember.
        /// </summary>
        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUF.SelectedValue != null)
            {
                CarregaMunicipio(cmbUF.SelectedValue.ToString(), cmbMunicipioProprietario);
            }
        }

        private void rbtCertificado_CheckedChanged(object sender, EventArgs e)
        {
            // When neither radio is checked, Certificado becomes null, and InicializaFotos then
            // falls back to CIV.
            _inspecao.Certificado = rbtCIV.Checked ? Certificado.CIV : rbtCIPP.Checked ? Certificado.CIPP : (Certificado?)null;
            InicializaFotos();
            DesabilitarCamposEquipamento();
            DesabilitarCamposVeiculos();
        }

        private void rbtConforme_CheckedChanged(object sender, EventArgs e)
        {
            SelecionarResultado();
        }

        private void btnBuscarInspecaoAnterior_Click(object sender, EventArgs e)
        {
            BuscarInspecaoAnterior();
        }
    }
}
