/*
 * Edits a vehicle inspection record (InspecaoCI) in a Windows Forms form, for both new and saved
 * inspections, along with its GNV, sinistro, vehicle, photo and edit-history data. The Load event
 * calls Inicializa, which runs three steps in a fixed order. InicializaObjeto first guarantees
 * non-null inspection, GNV and sinistro objects. BindingControles then wires those objects to
 * binding sources and fills every lookup combo. Auto-complete is configured last. Inicializa then
 * adjusts the title, disables manual OS entry and starts a background query whose prepaid credit
 * balance is written into lblCreditos.
 */
using Microsoft.Reporting.WinForms;
 using System;
 using System.Collections;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Data;
 using System.Drawing;
 using System.Linq;
 using System.Windows.Forms;
 using ZenvaTro.OIC.Controles;
 using ZenvaTro.OIC.Controles.Formularios;
 using ZenvaTro.OIC.Negocio;
 using ZenvaTro.OIC.Negocio.Enums;
 using ZenvaTro.OIC.Uteis;
 
 namespace ZenvaTro.OIC.CertificadosITL.Rotinas
 {
     /// <summary>
     /// Formulário para cadastro de CIV.
     /// </summary>
     public partial class FormCadastrarCI : FormConfiguracao
     {
         /// <summary>
         /// Built inside the delegate given to RodaThreadControles in ConfigurarAutoCompletar, so
         /// it stays null until that delegate has run.
         /// </summary>
         private AutoCompletar _autoCompletar;
         /// <summary>
         /// Set to true in Inicializa once the data objects are bound and auto-complete has been
         /// configured.
         /// </summary>
         private bool _carregou;
         /// <summary>
         /// GNV section being edited: the inspection's own GNV object, or a fresh one when the
         /// inspection has none. It is never null after InicializaObjeto.
         /// </summary>
         private InspecaoVeiculoGNV _gnv;
         /// <summary>
         /// Inspection being edited. It is null after the parameterless constructor until
         /// InicializaObjeto replaces it with a new InspecaoCI.
         /// </summary>
         private InspecaoCI _inspecao { get; set; }
         /// <summary>
         /// Sinistro section being edited, resolved the same way as _gnv. It may be a new object
         /// that is not attached to _inspecao.
         /// </summary>
         private InspecaoSinistro _sinistro;
         private TabPage _ultimaTabVisitada;
         private System.ComponentModel.IContainer components;
         /// <summary>
         /// Computed in InicializaObjeto and passed to ucFotos to choose which photo types the
         /// attached-photos control offers.
         /// </summary>
         private bool mostrarTodosTiposFotos;
         private TabPage tbpVeiculo;
         private GroupBox grpProprietario;
         private GroupBox grpCI;
         private Label lblResponsavelTecnico;
         private Label lblInspetor;
         private Label lblValidade;
         private DateTimePicker dtpValidade;
         private ComboBox cmbInspetor;
         private ComboBox cmbResponsavelTecnico;
         private TabPage tbpDadosEspecificos;
         private TabPage tbpInconformidade;
         private TabPage tbpMedicao;
         private Button btnSalvar;
         private ComboBox cmbObservacaoPadronizada;
         private TextBox txtObservacao;
         private Label lblEscopoAcreditacao;
         private ComboBox cmbEscopoAcreditacao;
         private DateTimePicker dtpEmissao;
         private Controles.Controles.ArvoreTeste arvoreTeste1;
         private Label lblObrigatorio;
         private Label lblInspecaoAnterior;
         private BindingSource bsInspecao;
         private BindingSource bsGNV;
         private BindingSource bsCilindros;
         private BindingSource bsSinistro;
         private BindingSource bsVeiculo;
         private TabPage tbpCI;
         private TextBox txtNF;
         private TextBox txtOS;
         private Label lblOS;
         private Button btnOS;
         private TabPage tbpGNV;
         private TextBox txtNumeroSelo;
         private GroupBox grpCAGN;
         private TextBox txtNumeroCAGN;
         private Button btnBuscarCAGN;
         private TextBox txtEmpresaDetentoraCAGN;
         private TextBox txtMarcaRedutor;
         private TextBox txtOutrosComponentes;
         private TextBox txtKitCAGN;
         private TextBox txtNumeroSerieRedutor;
         private GroupBox grpGNVInstalador;
         private Button btnBuscarInstaladorGNV;
         private TextBox txtAtestadoQualidade;
         private GroupBox grpCilindros;
         private BindingNavigator navCilindrosGNV;
         private ToolStripButton bindingNavigatorAddNewItem;
         private ToolStripLabel bindingNavigatorCountItem;
         private ToolStripButton bindingNavigatorDeleteItem;
         private ToolStripButton bindingNavigatorMoveFirstItem;
         private ToolStripButton bindingNavigatorMovePreviousItem;
         private ToolStripSeparator bindingNavigatorSeparator;
         private ToolStripTextBox bindingNavigatorPositionItem;
         private ToolStripSeparator bindingNavigatorSeparator1;
         private ToolStripButton bindingNavigatorMoveNextItem;
         private ToolStripButton bindingNavigatorMoveLastItem;
         private ToolStripSeparator bindingNavigatorSeparator2;
         private ToolStripButton btnDuplicarCilindro;
         private DataGridView grdCilindrosGNV;
         private TabPage tbpSinistro;
         private ComboBox cmbTipoMonta;
         private TextBox txtBOSimilar;
         private TextBox txtNotaFiscalCompra;
         private TextBox txtNotaFiscalReparo;
         private GroupBox grpSinistro;
         private GroupBox grpVeiculo;
         private Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
         private Controles.Controles.NumericUpDownEx nudTara;
         private Controles.Controles.NumericUpDownEx nudPBT;
         private Controles.Controles.NumericUpDownEx nudCMT;
         private Controles.Controles.NumericUpDownEx nudPassageiros;
         private Controles.Controles.NumericUpDownEx nudCilindradas;
         private Controles.Controles.NumericUpDownEx nudPotencia;
         private Controles.Controles.NumericUpDownEx nudAnoModelo;
         private Controles.Controles.NumericUpDownEx nudAnoFabricacao;
         private Label txtMarcaModelo;
         private ComboBox cmbCarrocaria;
         private ComboBox cmbUFVeiculo;
         private ComboBox cmbCombustivel;
         private ComboBox cmbTipoVeiculo;
         private ComboBox cmbEspecie;
         private ComboBox cmbCor;
         private TextBox txtInstaladorGNV;
         private ComboBox cmbUFOrigem;
         private TabPage tbpVisualizacao;
         private TabControl tbcDocumentos;
         private TabPage tabCI;
         private TabPage tabSeloGNV;
         private Label lblEscopoAcreditacaoNaoSelecionado;
         private TabPage tbpProprietario;
         private GroupBox grpIdentificacao;
         private GroupBox grpOS;
         private Label lblCreditos;
         private Label lblChassi;
         private CheckBox chkValidarProximaRequalificacao;
         private MaskedTextBox mskChassi;
         private MaskedTextBox mskPlaca;
         private GroupBox grpCSV;
         private Button btnMarcaModelo;
         private TextBox txtProcedimento;
         private ComboBox cmbProcedimento;
         private DateTimePicker dtpInspecao;
         private ComboBox cmbTipoInspecao;
         private Label label1;
         private TextBox txtNumeracaoEspecial;
         private Label lblNumeracaoEspecial;
         private Button btnDadosOriginais;
         private DataGridViewTextBoxColumn cmnMarca;
         private DataGridViewTextBoxColumn cmnNumeroSerie;
         private DataGridViewTextBoxColumn cmnCertificado;
         private DataGridViewTextBoxColumn cmnFabricacao;
         private DataGridViewTextBoxColumn cmnUltimaRequalificacao;
         private DataGridViewTextBoxColumn cmnProximaRequalificacao;
         private DataGridViewTextBoxColumn cmnCapacidade;
         private TextBox txtDocumentosReferencia;
         private Controles.Controles.Medicoes medicoes1;
         private TextBox txtReferenciaModelo;
         private TextBox txtModificacao;
         private Label lblNFVeiculo;
         private TextBox txtNFVeiculo;
         private ComboBox cmbDocumentoReferencia;
         private TabPage tbpObs;
         private TabPage tbpFotos;
         private GroupBox groupBox1;
         private TextBox txtMarcaCarroceriaOnibus;
         private ImageList imageList1;
         private OpenFileDialog openFileDialog2;
         private DateTimePicker dtpProximaInspecaoGNV;
         private TextBox txtAnoCSV;
         private TextBox txtNomeCondutor;
         private DateTimePicker dtpAprovacaoCI;
         private TabControl tabControl2;
         private TabPage tbpComponentes;
         private TabPage tbpCilindros;
         private BindingNavigator navComponentesGNV;
         private ToolStripButton toolStripButton1;
         private BindingSource bsComponentesGNV;
         private ToolStripLabel toolStripLabel1;
         private ToolStripButton toolStripButton2;
         private ToolStripButton toolStripButton3;
         private ToolStripButton toolStripButton4;
         private ToolStripSeparator toolStripSeparator1;
         private ToolStripTextBox toolStripTextBox1;
         private ToolStripSeparator toolStripSeparator2;
         private ToolStripButton toolStripButton5;
         private ToolStripButton toolStripButton6;
         private ToolStripSeparator toolStripSeparator3;
         private DataGridView grdComponentes;
         private ToolStripButton toolStripButton7;
         private DataGridViewTextBoxColumn NumeroComponente;
         private DataGridViewTextBoxColumn Componente;
         private DataGridViewTextBoxColumn MarcaModelo;
         private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
         private DataGridViewTextBoxColumn CertificadoSBAC;
         private ComboBox cmbChecklist;
         private Label lblCheckList;
         private GroupBox grpFotos;
         private Controles.Controles.CertificadoFotos ucFotos;
         private ReportViewer rptViewerGnv;
         private ReportViewer rptViewerCI;
         private Button btnCSVNovo;
         private TextBox txtNumeroCSVNovo;
         private Button btnCalcularCapacidadeCarga;
         private Button ConverterTara;
         private Controles.Controles.NumericUpDownEx txtDanTara;
         private Label label16;
         private Label label7;
         private CheckBox chkReinspecao;
         private Controles.Controles.Proprietario proprietario1;
         private Label lblRenavam;
         private Label lblNumeroReinspecao;
         private TextBox txtNumeroReinspecao;
         private MaskedTextBox mskRenavam;
         private Label label10;
         private TextBox txtIdentificadorCiclomotor;
         private TabPage tbpFotosApp;
         private Controles.Controles.CertificadoInspecaoMovel ucFotosApp;
         private BindingSource bsEdicao;
         private TabPage tbpEdicoes;
         private GroupBox grpEdicoesAnteriores;
         protected DataGridView gridEdicoes;
         private GroupBox grpEdicaoAtual;
         private Label lblDataHoraEdicaoAtual;
         private TextBox txtObservacaoEdicao;
         private TextBox txtDetalhamento;
         private CheckBox chkCorrecao;
         private CheckBox chkAcrescimo;
         private Label label32;
         /// <summary>
         /// Used when creating a new inspection. _inspecao stays null here and is created during
         /// Load.
         /// </summary>
         public FormCadastrarCI()
         {
             InitializeComponent();
         }
         /// <summary>
         /// Used to open an existing or prefilled inspection. The object is only stored here; all
         /// binding waits for the Load event.
         /// </summary>
         public FormCadastrarCI(InspecaoCI inspecao)
         {
             InitializeComponent();
             _inspecao = inspecao;
         }
         /// <summary>
         /// Runs after the constructors have set _inspecao, so Inicializa sees either the passed
         /// inspection or null.
         /// </summary>
         private void FormCadastrarCI_Load(object sender, EventArgs e)
         {
             Inicializa();
             // Focus goes to the plate mask, the first field the user is expected to fill.
             FocarPrimeiroCampo();
             // Both report viewers are refreshed after Inicializa, when their data objects have
             // been bound.
             rptViewerGnv.RefreshReport();
             rptViewerCI.RefreshReport();
         }
         /// <summary>
         /// InicializaObjeto must run before BindingControles, because binding dereferences
         /// _inspecao, _gnv and _sinistro without null checks.
         /// </summary>
         private void Inicializa()
         {
             InicializaObjeto();
             BindingControles();
             ConfigurarAutoCompletar();
 
             _carregou = true;
 
             Icon = Tema.Instancia.Icone;
             btnSalvar.BackgroundImage = Tema.Instancia.FundoBotaoLogin;
             lblCreditos.Text = string.Empty;
             // Only a saved inspection (Codigo greater than zero) switches the window and header
             // to the edit title. A new one keeps the designer's title.
             if (_inspecao != null && _inspecao.Codigo > 0)
             {
                 lblTitulo.Text = "Edição de Relatório de Inspeção";
                 Text = "Edição de Relatório de Inspeção";
             }
             PosicionarCampoMascara(this);
             HabilitarIntegracaoOS();
             // The credit query starts last and runs on another thread, so Load does not wait for
             // it.
             VerificaCreditosThread();
         }
         private void FocarPrimeiroCampo()
         {
             ActiveControl = mskPlaca;
         }
         /// <summary>
         /// Configuração do auto completar.
         /// </summary>
         private void ConfigurarAutoCompletar()
         {
             // The control list is built and the AutoCompletar created inside the delegate handed
             // to RodaThreadControles.
             RodaThreadControles(
                 () =>
                 {
                     // The tab pages handed over are Veículo, Proprietário, CI, GNV, Sinistro and
                     // Medição. Observation, photos, edits and visualization pages are not in the
                     // list.
                     var controles = new ArrayList
                                         {
                                             tbpVeiculo,
                                             tbpProprietario,
                                             tbpCI,
                                             tbpGNV,
                                             tbpSinistro,
                                             tbpMedicao
                                         };
                     // The checklist collection is passed empty.
                     var checkList = new ArrayList();
 
                     _autoCompletar = new AutoCompletar(controles, checkList);
                 });
         }
         private void InicializaObjeto()
         {
             // Becomes true only when no inspection was supplied. It gates the clearing of
             // measurement sub-objects below.
             var novoObjeto = false;
             // Example: with the parameter off, a saved inspection with Codigo 5 and
             // CodInspecaoMovel null gives GetValueOrDefault 0, so all photo types are shown. The
             // same inspection with CodInspecaoMovel 12 gives false. A new inspection (Codigo 0)
             // gives false unless the parameter is on.
             mostrarTodosTiposFotos = Parametro.Instancia.PermiteAnexarFotosDiois ||
                                      (_inspecao != null && _inspecao.Codigo > 0 &&
                                       _inspecao.CodInspecaoMovel.GetValueOrDefault() == 0);
 
             if (_inspecao == null)
             {
                 _inspecao = new InspecaoCI();
                 novoObjeto = true;
             }
 
             // The null-coalescing fallback keeps later bindings such as _gnv.Cilindros and
             // _gnv.Componentes from failing on an inspection without GNV data.
             _gnv = _inspecao.GNV ?? new InspecaoVeiculoGNV();
             _sinistro = _inspecao.Sinistro ?? new InspecaoSinistro();
             //configuração sub forms
             if (novoObjeto)
             {
                 // Measurement sub-objects are reset to null only for a brand-new inspection. A
                 // passed-in inspection keeps whatever measurements it already carries.
                 _inspecao.Opacidade = null;
                 _inspecao.AnaliseGasesCL = null;
                 _inspecao.AnaliseGasesGNV = null;
                 _inspecao.LinhaMecanizada = null;
                 _inspecao.FrenagemMotocicleta = null;
             }
 
         }
         private void BindingControles()
         {
             // Every source in this list gets the shared BindingComplete and DataError handlers in
             // the loop below.
             var bindingSources = new List<BindingSource>
                                      {
                                          bsInspecao,
                                          bsVeiculo,
                                          bsSinistro,
                                          bsGNV,
                                          bsCilindros,
                                          bsComponentesGNV
                                      };
 
             // The edit-history tab is kept only when the inspection carries a current edit.
             // bsEdicao joins the list before the handler loop so it gets the same handlers.
             if (_inspecao.EdicaoAtual != null)
             {
                 bsEdicao.DataSource = _inspecao.EdicaoAtual;
                 bindingSources.Add(bsEdicao);
 
                 gridEdicoes.DataSource = _inspecao.Edicoes;
                 // Headers are assigned by position, so the grid relies on Edicoes items exposing
                 // their columns in the order date/time, correção, acréscimo, detalhamento,
                 // observação.
                 gridEdicoes.Columns[0].HeaderText = @"Data e Hora";
                 gridEdicoes.Columns[1].HeaderText = @"Correção";
                 gridEdicoes.Columns[2].HeaderText = @"Acréscimo";
                 gridEdicoes.Columns[3].HeaderText = @"Detalhamento";
                 gridEdicoes.Columns[4].HeaderText = @"Observação";
             }
             else
             {
                 // Without a current edit the Edições tab is removed from the tab control
                 // entirely, not just hidden.
                 tabControl1.TabPages.Remove(tbpEdicoes);
             }
 
             // Handlers are attached before any DataSource is assigned below, so the first binding
             // pass already reports through them.
             foreach (var bs in bindingSources)
             {
                 bs.BindingComplete += bs_BindingComplete;
                 bs.DataError += bs_DataError;
             }
 
             // Veiculo is used without a null check here and in the mask assignments, so an
             // inspection must always have a vehicle object.
             bsInspecao.DataSource = _inspecao;
             proprietario1.AtualizarProprietario(_inspecao);
             bsVeiculo.DataSource = _inspecao.Veiculo;
             bsSinistro.DataSource = _sinistro;
             bsGNV.DataSource = _gnv;
             bsCilindros.DataSource = _gnv.Cilindros;
             bsComponentesGNV.DataSource = _gnv.Componentes;
 
             // The measurements control receives the whole inspection.
             medicoes1.Medicao = _inspecao;
             // Mono's MaskedTextBox does not take null as its text.
             mskPlaca.Text = (string)_inspecao.Veiculo.Placa ?? string.Empty;
             // Chassi gets the same empty-string fallback for the same reason as the plate.
             mskChassi.Text = _inspecao.Veiculo.Chassi ?? string.Empty;
 
             //carrega os combos do categorias do veiculo
             cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
             cmbTipoVeiculo.ValueMember = "Nome";
             cmbEspecie.DataSource = Especie.BuscarTodos();
             cmbEspecie.ValueMember = "Nome";
             cmbCor.DataSource = Cor.BuscarTodos();
             cmbCor.ValueMember = "Nome";
             cmbCombustivel.DataSource = Combustivel.BuscarTodos();
             cmbCombustivel.ValueMember = "Nome";
             cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
             cmbCarrocaria.ValueMember = "Nome";
             // UF entries whose Nome is empty are filtered out. The filter relies on every UF
             // having a non-null Nome.
             cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
             cmbUFVeiculo.ValueMember = "Sigla";
             // Called only after every vehicle combo has a DataSource, so its SelectedItem
             // assignments can match items in the lists.
             InicializarControlesVeiculo();
 
             //carrega o combo de Tipos de Inspeção
             var novaInspecao = _inspecao.Codigo == 0;
             // A new inspection (Codigo 0) lists only active checklists. A saved one lists all of
             // them, so a checklist that is no longer active can still be shown as selected.
             cmbChecklist.DataSource = novaInspecao
                                           ? Checklist.BuscarTodosAtivos().ToList()
                                           : Checklist.BuscarTodos().ToList();
             cmbChecklist.DisplayMember = "Nome";
             cmbChecklist.ValueMember = "Codigo";
             // -1 is used when no checklist is set, which leaves the combo without a matching
             // selection.
             cmbChecklist.SelectedValue = _inspecao.CheckList != null
                                              ? _inspecao.CheckList.Codigo
                                              : -1;
 
             // TiposCI also receives the new-inspection flag, and its result is wrapped in a
             // BindingSource so the combo can bind its Key and Value members.
             cmbTipoInspecao.DataSource =
                 new BindingSource(Enums.TiposCI(novaInspecao), null);
             cmbTipoInspecao.DisplayMember = "Value";
             cmbTipoInspecao.ValueMember = "Key";
 
             // The accreditation scopes are also filtered by whether the inspection is new.
             cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodosCI(novaInspecao);
             cmbEscopoAcreditacao.ValueMember = "Nome";
 
             cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
             cmbInspetor.DisplayMember = "Nome";
             cmbInspetor.ValueMember = "Codigo";
 
             cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
             cmbResponsavelTecnico.DisplayMember = "Nome";
             cmbResponsavelTecnico.ValueMember = "Codigo";
 
             cmbProcedimento.DataSource = ProcedimentoInterno.BuscarTodos();
             cmbProcedimento.ValueMember = "Titulo";
 
             cmbObservacaoPadronizada.DataSource = Observacao.BuscarTodos().ToList();
             cmbObservacaoPadronizada.ValueMember = "Titulo";
 
             cmbDocumentoReferencia.DataSource = DocumentoReferencia.BuscarTodos().ToList();
             cmbDocumentoReferencia.ValueMember = "Titulo";
 
             // These three combos start with no selection, so nothing is pre-chosen for the user.
             cmbProcedimento.SelectedItem = null;
             cmbObservacaoPadronizada.SelectedItem = null;
             cmbDocumentoReferencia.SelectedItem = null;
 
             // Selection from the inspection happens only after every combo has its DataSource,
             // since SelectedValue and SelectedItem need the list to be present.
             cmbTipoInspecao.SelectedValue = _inspecao.Tipo;
             cmbEscopoAcreditacao.SelectedItem = _inspecao.EscopoAcreditacao;
             // Inspector and technical responsible fall back to -1 when unset, giving an empty
             // selection.
             if (_inspecao.Inspetor != null)
                 cmbInspetor.SelectedValue = _inspecao.Inspetor.Codigo;
             else
                 cmbInspetor.SelectedValue = -1;
 
             if (_inspecao.ResponsavelTecnico != null)
                 cmbResponsavelTecnico.SelectedValue = _inspecao.ResponsavelTecnico.Codigo;
             else
                 cmbResponsavelTecnico.SelectedValue = -1;
 
             //inicializando combos de inspeção
             cmbTipoMonta.DataSource = new BindingSource(Enums.TiposMontaDisponiveis(), null);
             cmbTipoMonta.DisplayMember = "Value";
             cmbTipoMonta.ValueMember = "Key";
             cmbUFOrigem.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
             cmbUFOrigem.ValueMember = "Sigla";
             // Sinistro combos are selected from the inspection's own Sinistro. When it is null
             // (for example a new inspection), both combos are cleared with index -1.
             if (_inspecao.Sinistro != null)
             {
                 cmbTipoMonta.SelectedValue = _inspecao.Sinistro.Monta;
                 cmbUFOrigem.SelectedItem = _inspecao.Sinistro.UFOrigem;
             }
             else
             {
                 cmbTipoMonta.SelectedIndex = -1;
                 cmbUFOrigem.SelectedIndex = -1;
             }
             // Stores the test tree's SaidaTodos value on the inspection.
             _inspecao.TodosItensChecklist = arvoreTeste1.SaidaTodos;
             // Photo controls are initialized last, after Codigo, Veiculo and Fotos are known.
             this.AtivarFotosApp();
             AtivarFotosAnexadas();
         }
 
         private void AtivarFotosAnexadas()
         {
             // Passes the inspection code and the flag computed in InicializaObjeto along with the
             // photo list.
             ucFotos.InicializaUGC(Certificado.CI, _inspecao.Fotos, _inspecao.Codigo,
                                   mostrarTodosTiposFotos);
         }
 
         private void AtivarFotosApp()
         {
             // The OS number goes to the app photo control only when the vehicle has a non-blank
             // IdentificadorCiclomotor. Otherwise null is passed.
             string numOS = null;
             if (!string.IsNullOrWhiteSpace(_inspecao.Veiculo.IdentificadorCiclomotor))
                 numOS = _inspecao.NumeroOS;
             // There are three cases. A saved inspection with an app inspection initializes the
             // control. A saved inspection without one loses the tab. A new inspection always
             // initializes the control.
             if (_inspecao.Codigo != 0) //inspeção já cadastrada
             {
                 // A null CodInspecaoMovel compares as false here, so it falls into the
                 // tab-removal branch.
                 if (_inspecao.CodInspecaoMovel > 0) //INSPECAO TEM INSPECAO APP
                     this.ucFotosApp.InicializaUGC((int)_inspecao.CodInspecaoMovel, _inspecao.Veiculo.Placa,
                                                   _inspecao.Veiculo.Chassi, numOS);
                 else
                     //REMOVE A TAB CASO A INSPECAO NAO TENHA INSPECAO APP
                     if (tabControl1.TabPages.Contains(tbpFotosApp))
                     {
                         // The Contains check avoids removing a page that is already gone.
                         tabControl1.TabPages.Remove(tbpFotosApp);
                     }
             }
             else
                 this.ucFotosApp.InicializaUGC(_inspecao.CodInspecaoMovel.GetValueOrDefault(), _inspecao.Veiculo.Placa,
                                               _inspecao.Veiculo.Chassi, numOS);
         }
         /// <summary>
         /// Runs on the background thread started by VerificaCreditosThread. The label changes go
         /// through RodaThreadControles. A null balance leaves lblCreditos at the empty text set in
         /// Inicializa.
         /// </summary>
         private void VerificaCreditos()
         {
             var saldo = InspecaoCI.ObterSaldoPrePago();
             if (saldo != null)
             {
                 RodaThreadControles(
                     delegate
                         {
                             // Each part is added only when its nullable value is present.
                             if (saldo.QuantidadeDisponivel.HasValue)
                             {
                                 // Example: QuantidadeDisponivel 40 and SaldoMatriz 12.5 produce
                                 // "Créditos UGC: 40 Saldo Matriz R$: 12.50", with the decimal
                                 // separator following the current culture.
                                 lblCreditos.Text = string.Format("Créditos UGC: {0}",
                                                                  saldo.QuantidadeDisponivel);
                                 lblCreditos.Visible = true;
                             }
                             if (saldo.SaldoMatriz.HasValue)
                             {
                                 // The matrix balance is appended with +=. With no credit
                                 // quantity, the text starts at the leading space after the empty
                                 // label text.
                                 lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}",
                                                                 saldo.SaldoMatriz);
                                 lblCreditos.Visible = true;
                             }
                         });
             }
         }
         private void VerificaCreditosThread() //apenas devido ao tempo de resposta do webservice de estar em outro Servidor
         {
             // The null argument is handed to RodaEmThread along with the method to run.
             Paralelo.RodaEmThread(VerificaCreditos, null);
         }
         /// <summary>
         /// Inicializa os combos relacionados na tab veículo.
         /// </summary>
         private void InicializarControlesVeiculo()
         {
             // The source was already set in BindingControles. ResetBindings(true) makes the bound
             // controls re-read the vehicle, including its schema.
             bsVeiculo.DataSource = _inspecao.Veiculo;
             bsVeiculo.ResetBindings(true);
             // Combos are selected by item object, so each vehicle property must match an item in
             // the lists loaded in BindingControles.
             cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
             cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
             cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
             cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
             cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
             cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
             // Placa is tested through its string conversion, and its Valor supplies the mask text
             // when present. This overrides the earlier assignment in BindingControles.
             mskPlaca.Text = string.IsNullOrEmpty(_inspecao.Veiculo.Placa)
                                 ? string.Empty
                                 : _inspecao.Veiculo.Placa.Valor;
             mskChassi.Text = _inspecao.Veiculo.Chassi ?? string.Empty;
         }
         /// <summary>
         /// The OS text box is disabled and the OS button shown.
         /// </summary>
         private void HabilitarIntegracaoOS()
         {
             txtOS.Enabled = false;
             btnOS.Visible = true;
         }
     }
 }
