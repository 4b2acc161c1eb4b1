using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    /// <summary>
    /// The screen's state, its construction and start.
    /// </summary>
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        private InspecaoCSVSerpro _inspecao;
        private InspecaoCSVSerproCI _ci;
        private InspecaoCSVSerproCITV _citv;
        private InspecaoVeiculoGNV _gnv;
        private InspecaoSinistro _sinistro;
        private bool _novo;
        private bool _carregou;
        private AutoCompletar _autoCompletar;
        private BrowserControl _browserControl;
        private TabPage _ultimaTabVisitada;
        private List<int> _codigosEscopos;
        private string _modificacaoPreenchimentoAnterior;
        private bool estaConsultando;
        private bool mostrarTodosTiposFotos;

        public FormCadastrarCSVNovo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edits the issued CSV of that number; it is sent again, not saved locally.
        /// </summary>
        public FormCadastrarCSVNovo(string numeroCSV)
        {
            _inspecao = new InspecaoCSVSerpro(numeroCSV);
            InitializeComponent();
            _inspecao.Edicao = true;
            btnSalvarLocalmente.Visible = false;
            lblTitulo.Text = string.Format("Edição de CSV nº {0}", _inspecao.NumeroCSV);
        }

        private void FormCadastrarCSVNovo_Load(object sender, EventArgs e)
        {
            Inicializa();
            FocarPrimeiroCampo();
        }

        private void FormCadastrarCSVNovo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerCI);
            Viewer.Close(rptViewerCITV);
            Viewer.Close(rptANTT);
            Viewer.Close(rptViewerGnv);
        }

        /// <summary>
        /// _carregou is set once the controls are bound, so the handlers that check it ignore the
        /// changes the binding fires.
        /// </summary>
        private void Inicializa()
        {
            LimpaControles();
            InicializaObjeto();
            BindingControles();
            // Like the RI's, the CSV's standard observations start with none chosen.
            cmbObservacaoCSV.SelectedItem = null;
            ConfigurarAutoCompletar();
            _carregou = true;
            Icon = Tema.Instancia.Icone;
            PosicionarCampoMascara(this);
            HabilitarIntegracaoOS();
            MostraLegenda();
            _ultimaTabVisitada = tabControl1.SelectedTab;
            VerificaCreditosThread();
        }

        private void LimpaControles()
        {
            lblCreditos.Text = string.Empty;
        }

        private void FocarPrimeiroCampo()
        {
            ActiveControl = txtChassiConsulta;
        }

        private void ConfigurarAutoCompletar()
        {
            RodaThreadControles(() =>
            {
                _autoCompletar = new AutoCompletar(new ArrayList { tbpProprietario, tbpCI, tbpGNV }, new ArrayList());
            });
        }

        /// <summary>
        /// A new inspection is created here; the RI, CITV, GNV and accident data the screen edits
        /// exist even when the inspection has none, and join it when its scopes call for them.
        /// </summary>
        private void InicializaObjeto()
        {
            mostrarTodosTiposFotos = Parametro.Instancia.PermiteAnexarFotosDiois || (_inspecao != null && _inspecao.Codigo > 0 && _inspecao.CodInspecaoMovel.GetValueOrDefault() == 0);
            _novo = _inspecao == null;
            _inspecao = _inspecao ?? new InspecaoCSVSerpro();
            _ci = _inspecao.CI ?? new InspecaoCSVSerproCI(_inspecao.DataInspecao);
            _citv = _inspecao.CITV ?? new InspecaoCSVSerproCITV();
            _gnv = _inspecao.GNV ?? new InspecaoVeiculoGNV();
            _sinistro = _inspecao.Sinistro ?? new InspecaoSinistro();
            _inspecao.MensagemIntegracao = AlertaMensagemIntegracao;
            _inspecao.MetodoAnoFabricacaoInterface = AlteraAnoFabricacao;
        }
    }
}
