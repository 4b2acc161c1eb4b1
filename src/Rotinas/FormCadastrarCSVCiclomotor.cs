/*
 * Edits a moped inspection record and its optional inspection certificate (CI) in a WinForms form,
 * either as a new registration or as an edit of an existing record. A constructor decides edit
 * mode, and the Load handler then runs Inicializa. Inicializa prepares the business object first,
 * then binds every control to it, then sets up autocompletion, and finally starts a background
 * query for the prepaid credit balance. The form's methods share _inspecao, _ci, _novo and
 * mostrarTodosTiposFotos. MarcaCI keeps chkCI, the enabled state of grpCI and whether _inspecao.CI
 * points at _ci in step with each other.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas {
  public partial class FormCadastrarCSVCiclomotor : FormConfiguracao {
    /// <summary>
    /// Built inside ConfigurarAutoCompletar from the proprietor, CI and measurement tabs.
    /// </summary>
    Uteis.AutoCompletar _autoCompletar;
    /// <summary>
    /// Becomes true only after Inicializa has prepared and bound the inspection object.
    /// </summary>
    bool _carregou;
    /// <summary>
    /// True when no inspection was supplied and InicializaObjeto created a blank one with default
    /// vehicle data.
    /// </summary>
    bool _novo;
    Negocio.InspecaoCSVSerpro _inspecao;
    /// <summary>
    /// Holds the CI even while chkCI is unchecked, so checking it again puts the same certificate
    /// back on _inspecao.
    /// </summary>
    Negocio.InspecaoCSVSerproCI _ci;
    private TabPage _ultimaTabVisitada;
    BrowserControl _browserControl;
    /// <summary>
    /// Computed in InicializaObjeto and passed to both photo controls.
    /// </summary>
    bool mostrarTodosTiposFotos;

    private GroupBox grpProprietario;
    private TabPage tbpDadosEspecificos;
    private TabPage tbpInconformidade;
    private TabPage tbpMedicao;
    private Button btnSalvarUGC;
    private Button btnSalvarLocalmente;
    private GroupBox grpCSV;
    private ComboBox cmbObservacaoCSV;
    private TextBox txtObservacaoCSV;
    private ArvoreTeste arvoreTeste1;
    private Label lblObrigatorio;
    private BindingSource bsInspecao;
    private BindingSource bsVeiculo;
    private TextBox txtNF;
    private TextBox txtOS;
    private Label lblOS;
    private Button btnOS;
    private TabPage tbpVisualizacao;
    private Label lblAutorizacaoNaoSelecionada;
    private TabPage tbpProprietario;
    private Panel pnlRequisitosAnalise;
    private GroupBox grpOS;
    private Label lblCreditos;
    private TextBox txtNomeCondutor;
    private ComboBox cmbChecklist;
    private Label lblCheckList;
    private TabControl tbcDocumentos;
    private TabPage tabCSV2;
    private Label lblAdicionarObservacaoCSV;
    private Label lblRotuloDataInspecao;
    private Label lblObservacaoCSV;
    private Label lblNF;
    private Label label11;
    private TabPage tabDadosAtuais;
    private GroupBox grpVeiculo;
    private Label lblCategoriaVeiculo;
    private ComboBox cmbCategoriaVeiculo;
    private NumericUpDownEx nudEixos;
    private Label lblEixos;
    private Label lblNFVeiculo;
    private TextBox txtNFVeiculo;
    private NumericUpDownEx nudCapacidadeCarga;
    private NumericUpDownEx nudTara;
    private NumericUpDownEx nudPBT;
    private NumericUpDownEx nudCMT;
    private NumericUpDownEx nudPassageiros;
    private NumericUpDownEx nudCilindradas;
    private NumericUpDownEx nudPotencia;
    private NumericUpDownEx nudAnoModelo;
    private NumericUpDownEx nudAnoFabricacao;
    private Label lblMarca;
    private Label lblMarcaModelo;
    private Label lblCapacidadePassageiros;
    private Label lblCapacidadeCarga;
    private Label lblCarrocaria;
    private ComboBox cmbCarrocaria;
    private Label lblAnoFabricacao;
    private Label lblAnoModelo;
    private Label lblPotencia;
    private Label lblCilindradas;
    private Label lblTara;
    private Label lblPBT;
    private Label lblCMT;
    private Label lblCombustivel;
    private ComboBox cmbCombustivel;
    private Label lblTipoVeiculo;
    private ComboBox cmbTipoVeiculo;
    private Label lblEspecie;
    private ComboBox cmbEspecie;
    private Label lblCor;
    private ComboBox cmbCor;
    private Medicoes medicoes1;
    private Panel pnlRequisitos;
    private Label lblRequisitos;
    private Label label4;
    private ComboBox cbxInspetorPortal;
    private Label label10;
    private ComboBox cbxResponsavelPortal;
    private WebBrowser wbbVisualizacaoCSV;
    private DateTimePicker dtpDataInspecao;
    private Button btnMarcaModelo;
    private Label lblIndicadores;
    private Button btnCalcularCapacidadeCarga;
    private Label txtObservacaoNaoConformidade;
    private Button ConverterTara;
    private NumericUpDown txtDanTara;
    private Proprietario proprietario1;
    private Label label16;
    private Label lblIdentificadorCiclomotor;
    private TextBox txtIdentificadorCiclomotor;
    private ComboBox cmbUFVeiculo;
    private Label lblUFVeiculo;
    private ComboBox cmbMunicipioVeiculo;
    private BindingSource bsCI;
    private TabPage tbpCI;
    private GroupBox grpCI;
    private Label lblAlertaChecklistRI;
    private TabControl tabDadosCI;
    private TabPage tbpCIDados;
    private CheckBox chkReinspecao;
    private Label label12;
    private DateTimePicker dtpAprovacaoCI;
    private Label label2;
    private Label lblRotuloDataInspecaoCI;
    private DateTimePicker dtpDataInspecaoCI;
    private Label lblEmissaoCI;
    private DateTimePicker dtpEmissaoCI;
    private Label lblValidadeCI;
    private DateTimePicker dtpValidadeCI;
    private Label label1;
    private ComboBox cmbTipoInspecao;
    private Label lblNumeracaoEspecial;
    private TextBox txtNumeracaoEspecial;
    private Label lblEscopoAcreditacao;
    private ComboBox cmbEscopoAcreditacao;
    private Label label7;
    private ComboBox cmbDocumentoReferencia;
    private TextBox txtDocumentosReferencia;
    private Label lblInspetorCI;
    private ComboBox cmbInspetor;
    private Label lblRespTecnicoCI;
    private ComboBox cmbResponsavelTecnico;
    private Label lblAdicionarProcedimento;
    private ComboBox cmbProcedimento;
    private Label lblProcedimentos;
    private TextBox txtProcedimento;
    private Label label6;
    private TextBox txtReferenciaModelo;
    private Label label5;
    private TextBox txtModificacao;
    private Label lblAdicionarObservacaoCI;
    private ComboBox cmbObservacaoCI;
    private Button btnCopiarObservacaoCSV;
    private Label lblObservacao;
    private TextBox txtObservacaoCI;
    private TabPage tbpCIChecklist;
    private Button btnCopiarChecklistNC;
    private Label lblAlertaChecklistCINaoSelecionado;
    private ArvoreTeste arvoreTestesCI;
    private ComboBox cmbChecklistCI;
    private Label label17;
    private CheckBox chkCI;
    private TabPage tabCI;
    private ReportViewer rptViewerCI;
    private Button btnCopiarObservacaoCI;
    private Button btnCopiarChecklistRI;
    private TabPage tbpFotos;
    private CertificadoInspecaoMovel ucFotosApp;
    private TabPage tbpCIFotos;
    private CertificadoFotos ucFotosCI;
    private IContainer components = null;

    #region Construtores

    /// <summary>
    /// New registration: _inspecao stays null here, and InicializaObjeto creates it when the form
    /// loads.
    /// </summary>
    public FormCadastrarCSVCiclomotor() {
      InitializeComponent();
    }

    /// <summary>
    /// Edit mode for a record identified by its CSV number; the business constructor builds the
    /// InspecaoCSVSerpro from that number.
    /// </summary>
    public FormCadastrarCSVCiclomotor(string numeroCSV) {
      _inspecao = new Negocio.InspecaoCSVSerpro(numeroCSV);
      InicializaEdicao();
    }

    public FormCadastrarCSVCiclomotor(Negocio.InspecaoCSVSerpro inspecao) {
      _inspecao = inspecao;
      InicializaEdicao();
    }

    /// <summary>
    /// InitializeComponent must run before btnSalvarLocalmente and lblTitulo are touched, because
    /// those controls are created there. Edicao marks the object as an edit, and the title shows
    /// the CSV number.
    /// </summary>
    private void InicializaEdicao() {
      this.InitializeComponent();
      _inspecao.Edicao = true;

      btnSalvarLocalmente.Visible = false;
      lblTitulo.Text = string.Format("Edição de CSV - Ciclomotor nº {0}", this._inspecao.NumeroCSV);
    }
    #endregion

    #region Inicializa

    /// <summary>
    /// Inicializa must finish before focus is set and the CI report is refreshed, because both
    /// depend on bound controls.
    /// </summary>
    private void FormCadastrarCSVCiclomotor_Load(object sender, EventArgs e) {
      this.Inicializa();
      this.FocarPrimeiroCampo();
      this.rptViewerCI.RefreshReport();
      FormPadrao.EnviaAceite = false;
    }

    /// <summary>
    /// Releases the CI report viewer through the shared report helper when the form closes.
    /// </summary>
    private void FormCadastrarCSVCiclomotor_FormClosing(object sender, FormClosingEventArgs e) {
      OIC.Relatorios.Viewer.Close(rptViewerCI);
    }

    /// <summary>
    /// The order matters. InicializaObjeto creates _inspecao and _ci when they are missing, and
    /// BindingControles reads both, so swapping the two calls would bind null. The local-save
    /// button is hidden here as well, so new records also hide it. The credit query runs last, on
    /// another thread.
    /// </summary>
    private void Inicializa() {
      this.LimpaControles();
      this.InicializaObjeto();
      this.BindingControles();
      this.ConfigurarAutoCompletar();
      this._carregou = true;
      this.Icon = Controles.Tema.Instancia.Icone;

      btnSalvarLocalmente.Visible = false;
      btnSalvarLocalmente.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
      btnSalvarUGC.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;

      PosicionarCampoMascara(this);

      this.HabilitarIntegracaoOS();
      this.VerificaCreditosThread();
    }

    private void LimpaControles() {
      this.lblCreditos.Text = string.Empty;
    }

    private void FocarPrimeiroCampo() {
      this.ActiveControl = this.txtIdentificadorCiclomotor;
    }

    /// <summary>
    /// Runs through RodaThreadControles and passes the three tabs together with an empty list of
    /// extra controls.
    /// </summary>
    private void ConfigurarAutoCompletar() {
      this.RodaThreadControles(() => {
        var abas = new System.Collections.ArrayList {
          this.tbpProprietario,
          this.tbpCI,
          this.tbpMedicao
        };
        var controles = new System.Collections.ArrayList();

        _autoCompletar = new Uteis.AutoCompletar(abas, controles);
      });
    }

    /// <summary>
    /// This is evaluated before _inspecao is created, so a new registration gets true only from the
    /// parameter. Example: parameter false, saved record with Codigo 7 and CodInspecaoMovel null,
    /// which GetValueOrDefault turns into 0, gives true.
    /// </summary>
    private void InicializaObjeto() {
      mostrarTodosTiposFotos = Negocio.Parametro.Instancia.PermiteAnexarFotosDiois || (_inspecao != null && _inspecao.Codigo > 0 && _inspecao.CodInspecaoMovel.GetValueOrDefault() == 0);

      // A new record starts as a moped, with species, body and vehicle type taken from the
      // configured default codes.
      if (_inspecao == null) {
        _inspecao = new Negocio.InspecaoCSVSerpro();
        _inspecao.Veiculo.Marca = Negocio.MarcaModelo.Obter(Negocio.Properties.Settings.Default.CodMarcaModeloCiclomotor);
        _inspecao.Veiculo.Especie = Negocio.Especie.Obter(Negocio.Properties.Settings.Default.CodEspeciePassageiro);
        _inspecao.Veiculo.Carrocaria = Negocio.Carrocaria.Obter(Negocio.Properties.Settings.Default.CodCarrocariaNA);
        _inspecao.Veiculo.Tipo = Negocio.TipoVeiculo.Obter(Negocio.Properties.Settings.Default.CodTipoVeiculoCiclomotor);
        _novo = true;
      }
      else {
        _novo = false;
      }

      // Reuses the record's existing CI, or creates one dated with the inspection date. The type
      // is then forced to Ciclomotor either way.
      _ci = _inspecao.CI ?? new Negocio.InspecaoCSVSerproCI(_inspecao.DataInspecao);
      _ci.TipoCI = Negocio.Enums.TipoCI.Ciclomotor;

      // New records start with no measurement results and no CI attached. The CI is reattached
      // only when MarcaCI finds chkCI checked.
      if (_novo) {
        _inspecao.Opacidade = null;
        _inspecao.AnaliseGasesCL = null;
        _inspecao.AnaliseGasesGNV = null;
        _inspecao.LinhaMecanizada = null;
        _inspecao.FrenagemMotocicleta = null;

        _inspecao.CI = null;
      }

      // Restricts the scopes to the single configured moped scope. If no scope has that code, the
      // list is empty.
      _inspecao.Escopos = Negocio.EscopoCSV.BuscarTodos().Where(x => x.Codigo == Negocio.Properties.Settings.Default.CodEscopoCiclomotor).ToList();
      // These callbacks let the business object show integration messages in a dialog and ask for
      // a rebind when it changes the year of manufacture.
      _inspecao.MensagemIntegracao = AlertaMensagemIntegracao;
      _inspecao.MetodoAnoFabricacaoInterface = AlteraAnoFabricacao;
    }

    /// <summary>
    /// Fills every lookup combo and then selects the values from _inspecao and _ci. Each combo's
    /// DataSource is set before its SelectedItem or SelectedValue, because selection only works
    /// once the list exists.
    /// </summary>
    private void BindingControles() {

      // All three binding sources report completion and data errors to the same handlers.
      var sources = new System.Collections.Generic.List<BindingSource> { bsInspecao, bsVeiculo, bsCI };
      foreach (var source in sources) {
        source.BindingComplete += bs_BindingComplete;
        source.DataError += bs_DataError;
      }

      bsInspecao.DataSource = _inspecao;
      bsCI.DataSource = _ci;

      cmbCategoriaVeiculo.DataSource = Negocio.CategoriaVeiculo.BuscarTodos();
      cmbCategoriaVeiculo.ValueMember = "Nome";

      cmbTipoVeiculo.DataSource = Negocio.TipoVeiculo.BuscarTodos();
      cmbTipoVeiculo.ValueMember = "Nome";

      cmbEspecie.DataSource = Negocio.Especie.BuscarTodos();
      cmbEspecie.ValueMember = "Nome";

      cmbCor.DataSource = Negocio.Cor.BuscarTodos();
      cmbCor.ValueMember = "Nome";

      cmbCombustivel.DataSource = Negocio.Combustivel.BuscarTodos();
      cmbCombustivel.ValueMember = "Nome";

      cmbCarrocaria.DataSource = Negocio.Carrocaria.BuscarTodos();
      cmbCarrocaria.ValueMember = "NomeCodigo";

      // Called only after the vehicle combos have their lists, because it selects items in them.
      InicializarControlesVeiculo();
      InicializarControlesEspecificos();

      // UFs with an empty name are left out of the list.
      cmbUFVeiculo.DataSource = Negocio.UF.BuscarTodos().Where(x => x.Nome != string.Empty).ToList();
      cmbUFVeiculo.ValueMember = "Sigla";
      if (_inspecao.Veiculo != null) {
        // The municipality is copied to a local before the UF is selected, so the value restored
        // afterwards is the one held before any effect of that selection.
        Negocio.Municipio municipio = _inspecao.Veiculo.Municipio;

        cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
        cmbMunicipioVeiculo.SelectedItem = municipio;
      }

      // Only the checklist whose code matches the parameter is listed. With no saved checklist,
      // the value is set to -1.
      cmbChecklist.DataSource = Negocio.Checklist.BuscarTodos().Where(x => x.Codigo == Negocio.Parametro.Instancia.ChecklistCSVNovo).ToList();
      cmbChecklist.DisplayMember = "Nome";
      cmbChecklist.ValueMember = "Codigo";
      cmbChecklist.SelectedValue = _inspecao.CheckList != null ? _inspecao.CheckList.Codigo : -1;

      // New records see only active checklists, while existing records see all of them, so a
      // checklist saved earlier can still be shown.
      cmbChecklistCI.DataSource = _novo ? Negocio.Checklist.BuscarTodosAtivos().ToList() : Negocio.Checklist.BuscarTodos().ToList();
      cmbChecklistCI.DisplayMember = "Nome";
      cmbChecklistCI.ValueMember = "Codigo";
      cmbChecklistCI.SelectedIndex = -1;

      proprietario1.AtualizarProprietario(_inspecao);

      cmbObservacaoCSV.DataSource = Negocio.Observacao.BuscarTodos().ToList();
      cmbObservacaoCSV.ValueMember = "Titulo";

      cbxInspetorPortal.DataSource = Negocio.Usuario.ListarUsuarioPortalInspetor().ToList();
      cbxInspetorPortal.DisplayMember = "Nome";
      cbxInspetorPortal.ValueMember = "Codigo";

      cbxResponsavelPortal.DataSource = Negocio.Usuario.ListarUsuarioPortalRT().ToList();
      cbxResponsavelPortal.DisplayMember = "Nome";
      cbxResponsavelPortal.ValueMember = "Codigo";

      if (_inspecao.InspetorCSV != null) {
        this.cbxInspetorPortal.SelectedValue = _inspecao.InspetorCSV.Codigo;
      }
      else {
        this.cbxInspetorPortal.SelectedValue = -1;
      }

      if (_inspecao.ResponsavelTecnicoCSV != null) {
        this.cbxResponsavelPortal.SelectedValue = _inspecao.ResponsavelTecnicoCSV.Codigo;
      }
      else {
        this.cbxResponsavelPortal.SelectedValue = -1;
      }

      // The CI types come as key/value pairs wrapped in a BindingSource; Value is displayed and
      // Key is stored.
      cmbTipoInspecao.DataSource = new BindingSource(Negocio.Enums.Enums.TiposCI(true), null);
      cmbTipoInspecao.DisplayMember = "Value";
      cmbTipoInspecao.ValueMember = "Key";

      cmbEscopoAcreditacao.DataSource = Negocio.EscopoAcreditacao.BuscarTodosCI(true);
      cmbEscopoAcreditacao.ValueMember = "Nome";

      // Unlike cbxInspetorPortal, this combo uses CodUGC as its value, which is why the CI
      // inspector below is matched by CodUGC.
      cmbInspetor.DataSource = Negocio.Usuario.ListarUsuarioPortalInspetor();
      cmbInspetor.DisplayMember = "Nome";
      cmbInspetor.ValueMember = "CodUGC";

      cmbResponsavelTecnico.DataSource = Negocio.Usuario.ListarUsuarioPortalRT();
      cmbResponsavelTecnico.DisplayMember = "Nome";
      cmbResponsavelTecnico.ValueMember = "Codigo";

      cmbProcedimento.DataSource = Negocio.ProcedimentoInterno.BuscarTodos();
      cmbProcedimento.ValueMember = "Titulo";

      cmbObservacaoCI.DataSource = Negocio.Observacao.BuscarTodos().ToList();
      cmbObservacaoCI.ValueMember = "Titulo";

      cmbDocumentoReferencia.DataSource = Negocio.DocumentoReferencia.BuscarTodos();
      cmbDocumentoReferencia.ValueMember = "Titulo";

      // An existing CI restores its checklist, type, accreditation scope and people. Without one,
      // every CI combo is cleared to -1.
      if (_inspecao.CI != null) {
        cmbChecklistCI.SelectedValue = _inspecao.CI.Checklist != null ? _inspecao.CI.Checklist.Codigo : -1;
        _inspecao.CI.TodosItensChecklist = this.arvoreTestesCI.SaidaTodos;
        cmbTipoInspecao.SelectedValue = _inspecao.CI.TipoCI;
        cmbEscopoAcreditacao.SelectedItem = _inspecao.CI.EscopoAcreditacao;

        if (_inspecao.CI.Inspetor != null && _inspecao.CI.Inspetor.CodUGC.HasValue) {
          cmbInspetor.SelectedValue = _inspecao.CI.Inspetor.CodUGC;
        }
        else {
          cmbInspetor.SelectedItem = -1;
        }

        if (_inspecao.CI.ResponsavelTecnico != null) {
          cmbResponsavelTecnico.SelectedValue = _inspecao.CI.ResponsavelTecnico.Codigo;
        }
        else {
          cmbResponsavelTecnico.SelectedItem = -1;
        }
      }
      else {
        this.cmbTipoInspecao.SelectedValue = -1;
        this.cmbEscopoAcreditacao.SelectedIndex = -1;
        this.cmbInspetor.SelectedValue = -1;
        this.cmbResponsavelTecnico.SelectedValue = -1;
      }

      this.cmbObservacaoCI.SelectedItem = null;
      this.cmbProcedimento.SelectedItem = null;
      this.cmbDocumentoReferencia.SelectedItem = null;

      // The box is checked only when the record already carries a CI, so new records, whose CI was
      // cleared, start unchecked with grpCI disabled.
      this.chkCI.Checked = _inspecao.CI != null;
      MarcaCI();

      // The measurements control edits the same inspection object. The plate is copied only when
      // the original vehicle has one.
      this.medicoes1.Medicao = _inspecao;
      this.medicoes1.SetLinhaMecanizada(true);
      if (_inspecao.VeiculoOriginal != null && (string)_inspecao.VeiculoOriginal.Placa != null)
        this.medicoes1.Placa = _inspecao.VeiculoOriginal.Placa;

      AtivarFotosApp();
      AtivarFotosAnexadas();
    }

    /// <summary>
    /// Records that have a UGC inspection code load the CI photos from UGC. Other records load
    /// local photos by their local Codigo.
    /// </summary>
    private void AtivarFotosAnexadas() {
      if (_inspecao.CodigoInspecaoUGC > 0) {
        ucFotosCI.InicializaUGC(Negocio.Enums.Certificado.CertificadoInspecao, _inspecao.CI?.Fotos, _inspecao.CodigoInspecaoUGC, mostrarTodosTiposFotos);
      }
      else {
        ucFotosCI.InicializaLocal(Negocio.Enums.Certificado.CertificadoInspecao, _inspecao.Codigo, null, mostrarTodosTiposFotos);
      }
    }

    /// <summary>
    /// A missing mobile inspection code is passed as 0, together with plate, chassis and work-order
    /// number.
    /// </summary>
    private void AtivarFotosApp() {
      ucFotosApp.InicializaUGC(_inspecao.CodInspecaoMovel.GetValueOrDefault(), _inspecao.Veiculo.Placa, _inspecao.Veiculo.Chassi, _inspecao.NumeroOS);
    }

    /// <summary>
    /// Runs on a background thread, and the label is changed only inside RodaThreadControles.
    /// Example: 12 credits and a matrix balance of 150.5 give "Créditos UGC: 12 Saldo Matriz R$:
    /// 150.50". When only the balance is present, the text starts with a space, because
    /// LimpaControles emptied it. A null result leaves the label unchanged.
    /// </summary>
    void VerificaCreditos() {
      var saldo = Negocio.InspecaoCSVSerpro.ObterSaldoPrePago();

      if (saldo != null) {
        this.RodaThreadControles(() => 
        {
          if (saldo.QuantidadeDisponivel.HasValue) {
            this.lblCreditos.Text = $"Créditos UGC: {saldo.QuantidadeDisponivel}";
            this.lblCreditos.Visible = true;
          }

          if (saldo.SaldoMatriz.HasValue) {
            this.lblCreditos.Text += $" Saldo Matriz R$: {saldo.SaldoMatriz:0.00}";
            this.lblCreditos.Visible = true;
          }
        });
      }
    }

    /// <summary>
    /// Runs the credit query off the UI thread so loading the form does not wait for it.
    /// </summary>
    void VerificaCreditosThread() {
      ZenvaTro.OIC.Uteis.Paralelo.RodaEmThread(VerificaCreditos);
    }

    /// <summary>
    /// ResetBindings(true) refreshes the vehicle controls after the data source is swapped. The
    /// combos are then selected explicitly from the vehicle's lookup objects.
    /// </summary>
    private void InicializarControlesVeiculo() {
      bsVeiculo.DataSource = _inspecao.Veiculo;
      bsVeiculo.ResetBindings(true);
      cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
      cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
      cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
      cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
      cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
      cmbMunicipioVeiculo.SelectedItem = _inspecao.Veiculo.Municipio;
      cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
    }

    /// <summary>
    /// Acts only when the record holds a CI that is a different object from _ci. It rebinds bsCI to
    /// that CI and then applies the checkbox and MarcaCI again. When InicializaObjeto has already
    /// taken _ci from the record, the references match and nothing changes.
    /// </summary>
    private void InicializarControlesEspecificos() {
      if (_inspecao.CI != null && !ReferenceEquals(_inspecao.CI, _ci)) {
        _ci = _inspecao.CI;
        bsCI.DataSource = _ci;
        bsCI.ResetBindings(false);

        this.chkCI.Checked = _inspecao.CI != null;
        MarcaCI();
      }
    }

    /// <summary>
    /// The work-order number cannot be typed in; it is entered only through btnOS.
    /// </summary>
    private void HabilitarIntegracaoOS() {
      this.txtOS.Enabled = false;
      this.btnOS.Visible = true;
    }

    /// <summary>
    /// The business object calls this through MensagemIntegracao.
    /// </summary>
    private void AlertaMensagemIntegracao(string msg) {
      Dialogo.MostraAlerta(msg);
    }

    /// <summary>
    /// The business object calls this through MetodoAnoFabricacaoInterface after it changes the
    /// year, so bound controls show the new value.
    /// </summary>
    private void AlteraAnoFabricacao() {
      bsInspecao.ResetBindings(false);
    }

    /// <summary>
    /// Checking the box enables grpCI, moves focus to the CI issue date and attaches _ci to the
    /// record. Unchecking detaches it by setting CI to null, but _ci keeps its data.
    /// </summary>
    private void MarcaCI() {
      grpCI.Enabled = chkCI.Checked;

      if (chkCI.Checked) {
        ActiveControl = dtpEmissaoCI;
        _inspecao.CI = _ci;
      }
      else {
        _inspecao.CI = null;
      }
    }
    #endregion
  }
}
