using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    partial class FormCadastrarCI
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label lblPlaca;
            Label lblNumeroCSVNovo;
            Label lblMarcaModelo;
            Label lblEspecie;
            Label lblTipoVeiculo;
            Label lblCarrocaria;
            Label lblCombustivel;
            Label lblCor;
            Label lblUFVeiculo;
            Label lblAnoFabricacao;
            Label lblAnoModelo;
            Label lblCilindradas;
            Label lblPotencia;
            Label lblPassageiros;
            Label lblCMT;
            Label lblPBT;
            Label lblTara;
            Label lblCapacidadeCarga;
            Label lblNF;
            Label lblDataInspecao;
            Label lblDataEmissao;
            Label lblNumeroCAGN;
            Label lblEmpresaDetentoraCAGN;
            Label lblAnoCAGN;
            Label lblKitCAGN;
            Label lblMarcaRedutor;
            Label lblNumeroSerieRedutor;
            Label lblOutrosComponentes;
            Label lblInstaladorGNV;
            Label lblAtestadoQualidade;
            Label lblNumeroSelo;
            Label lblProximaInspecaoGNV;
            Label lblTipoMonta;
            Label lblUFOrigem;
            Label lblBOSimilar;
            Label lblNotaFiscalCompra;
            Label lblNotaFiscalReparo;
            Label lblAdicionarProcedimento;
            Label lblProcedimentos;
            Label lblAdicionarObservacao;
            Label lblObservacao;
            Label lblObservacaoEdicao;
            this.bsInspecao = new BindingSource(this.components);
            this.bsVeiculo = new BindingSource(this.components);
            this.bsGNV = new BindingSource(this.components);
            this.bsCilindros = new BindingSource(this.components);
            this.bsComponentesGNV = new BindingSource(this.components);
            this.bsSinistro = new BindingSource(this.components);
            this.bsEdicao = new BindingSource(this.components);
            this.lblCreditos = new Label();
            this.lblObrigatorio = new Label();
            this.btnSalvar = new Button();
            this.tbpVeiculo = new TabPage();
            this.tbpProprietario = new TabPage();
            this.tbpCI = new TabPage();
            this.tbpGNV = new TabPage();
            this.tbpSinistro = new TabPage();
            this.tbpMedicao = new TabPage();
            this.tbpInconformidade = new TabPage();
            this.tbpFotos = new TabPage();
            this.tbpFotosApp = new TabPage();
            this.tbpObs = new TabPage();
            this.tbpVisualizacao = new TabPage();
            this.tbpEdicoes = new TabPage();
            this.grpIdentificacao = new GroupBox();
            this.mskPlaca = new MaskedTextBox();
            this.lblChassi = new Label();
            this.mskChassi = new MaskedTextBox();
            this.lblRenavam = new Label();
            this.mskRenavam = new MaskedTextBox();
            this.label10 = new Label();
            this.txtIdentificadorCiclomotor = new TextBox();
            this.lblNFVeiculo = new Label();
            this.txtNFVeiculo = new TextBox();
            this.grpCSV = new GroupBox();
            this.txtNumeroCSVNovo = new TextBox();
            this.btnCSVNovo = new Button();
            this.grpVeiculo = new GroupBox();
            this.btnMarcaModelo = new Button();
            this.txtMarcaModelo = new Label();
            this.cmbEspecie = new ComboBox();
            this.cmbTipoVeiculo = new ComboBox();
            this.cmbCarrocaria = new ComboBox();
            this.cmbCombustivel = new ComboBox();
            this.cmbCor = new ComboBox();
            this.cmbUFVeiculo = new ComboBox();
            this.nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.btnCalcularCapacidadeCarga = new Button();
            this.label16 = new Label();
            this.txtDanTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.ConverterTara = new Button();
            this.btnDadosOriginais = new Button();
            this.grpOS = new GroupBox();
            this.lblOS = new Label();
            this.txtOS = new TextBox();
            this.btnOS = new Button();
            this.txtNF = new TextBox();
            this.grpProprietario = new GroupBox();
            this.proprietario1 = new ZenvaTro.OIC.Controles.Controles.Proprietario();
            this.grpCI = new GroupBox();
            this.label1 = new Label();
            this.cmbTipoInspecao = new ComboBox();
            this.lblEscopoAcreditacao = new Label();
            this.cmbEscopoAcreditacao = new ComboBox();
            this.lblCheckList = new Label();
            this.cmbChecklist = new ComboBox();
            this.dtpInspecao = new DateTimePicker();
            this.dtpEmissao = new DateTimePicker();
            this.lblValidade = new Label();
            this.dtpValidade = new DateTimePicker();
            this.lblInspetor = new Label();
            this.cmbInspetor = new ComboBox();
            this.lblResponsavelTecnico = new Label();
            this.cmbResponsavelTecnico = new ComboBox();
            this.chkReinspecao = new CheckBox();
            this.lblNumeroReinspecao = new Label();
            this.txtNumeroReinspecao = new TextBox();
            this.lblInspecaoAnterior = new Label();
            this.label7 = new Label();
            this.cmbDocumentoReferencia = new ComboBox();
            this.txtDocumentosReferencia = new TextBox();
            this.grpCAGN = new GroupBox();
            this.txtNumeroCAGN = new TextBox();
            this.btnBuscarCAGN = new Button();
            this.txtEmpresaDetentoraCAGN = new TextBox();
            this.txtAnoCSV = new TextBox();
            this.txtKitCAGN = new TextBox();
            this.txtMarcaRedutor = new TextBox();
            this.txtNumeroSerieRedutor = new TextBox();
            this.txtOutrosComponentes = new TextBox();
            this.grpGNVInstalador = new GroupBox();
            this.txtInstaladorGNV = new TextBox();
            this.btnBuscarInstaladorGNV = new Button();
            this.txtAtestadoQualidade = new TextBox();
            this.txtNumeroSelo = new TextBox();
            this.dtpProximaInspecaoGNV = new DateTimePicker();
            this.grpCilindros = new GroupBox();
            this.chkValidarProximaRequalificacao = new CheckBox();
            this.tabControl2 = new TabControl();
            this.tbpCilindros = new TabPage();
            this.tbpComponentes = new TabPage();
            this.grdCilindrosGNV = new DataGridView();
            this.cmnMarca = new DataGridViewTextBoxColumn();
            this.cmnNumeroSerie = new DataGridViewTextBoxColumn();
            this.cmnCertificado = new DataGridViewTextBoxColumn();
            this.cmnFabricacao = new DataGridViewTextBoxColumn();
            this.cmnUltimaRequalificacao = new DataGridViewTextBoxColumn();
            this.cmnProximaRequalificacao = new DataGridViewTextBoxColumn();
            this.cmnCapacidade = new DataGridViewTextBoxColumn();
            this.navCilindrosGNV = new BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.btnDuplicarCilindro = new ToolStripButton();
            this.grdComponentes = new DataGridView();
            this.NumeroComponente = new DataGridViewTextBoxColumn();
            this.Componente = new DataGridViewTextBoxColumn();
            this.MarcaModelo = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.CertificadoSBAC = new DataGridViewTextBoxColumn();
            this.navComponentesGNV = new BindingNavigator(this.components);
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.grpSinistro = new GroupBox();
            this.cmbTipoMonta = new ComboBox();
            this.cmbUFOrigem = new ComboBox();
            this.txtBOSimilar = new TextBox();
            this.txtNotaFiscalCompra = new TextBox();
            this.txtNotaFiscalReparo = new TextBox();
            this.medicoes1 = new ZenvaTro.OIC.Controles.Controles.Medicoes();
            this.lblEscopoAcreditacaoNaoSelecionado = new Label();
            this.arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            this.grpFotos = new GroupBox();
            this.ucFotos = new ZenvaTro.OIC.Controles.Controles.CertificadoFotos();
            this.ucFotosApp = new ZenvaTro.OIC.Controles.Controles.CertificadoInspecaoMovel();
            this.cmbProcedimento = new ComboBox();
            this.txtProcedimento = new TextBox();
            this.cmbObservacaoPadronizada = new ComboBox();
            this.txtObservacao = new TextBox();
            this.tbcDocumentos = new TabControl();
            this.tabCI = new TabPage();
            this.rptViewerCI = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabSeloGNV = new TabPage();
            this.rptViewerGnv = new Microsoft.Reporting.WinForms.ReportViewer();
            this.grpEdicaoAtual = new GroupBox();
            this.chkCorrecao = new CheckBox();
            this.chkAcrescimo = new CheckBox();
            this.lblDataHoraEdicaoAtual = new Label();
            this.label32 = new Label();
            this.txtDetalhamento = new TextBox();
            this.txtObservacaoEdicao = new TextBox();
            this.grpEdicoesAnteriores = new GroupBox();
            this.gridEdicoes = new DataGridView();
            lblPlaca = new Label();
            lblNumeroCSVNovo = new Label();
            lblMarcaModelo = new Label();
            lblEspecie = new Label();
            lblTipoVeiculo = new Label();
            lblCarrocaria = new Label();
            lblCombustivel = new Label();
            lblCor = new Label();
            lblUFVeiculo = new Label();
            lblAnoFabricacao = new Label();
            lblAnoModelo = new Label();
            lblCilindradas = new Label();
            lblPotencia = new Label();
            lblPassageiros = new Label();
            lblCMT = new Label();
            lblPBT = new Label();
            lblTara = new Label();
            lblCapacidadeCarga = new Label();
            lblNF = new Label();
            lblDataInspecao = new Label();
            lblDataEmissao = new Label();
            lblNumeroCAGN = new Label();
            lblEmpresaDetentoraCAGN = new Label();
            lblAnoCAGN = new Label();
            lblKitCAGN = new Label();
            lblMarcaRedutor = new Label();
            lblNumeroSerieRedutor = new Label();
            lblOutrosComponentes = new Label();
            lblInstaladorGNV = new Label();
            lblAtestadoQualidade = new Label();
            lblNumeroSelo = new Label();
            lblProximaInspecaoGNV = new Label();
            lblTipoMonta = new Label();
            lblUFOrigem = new Label();
            lblBOSimilar = new Label();
            lblNotaFiscalCompra = new Label();
            lblNotaFiscalReparo = new Label();
            lblAdicionarProcedimento = new Label();
            lblProcedimentos = new Label();
            lblAdicionarObservacao = new Label();
            lblObservacao = new Label();
            lblObservacaoEdicao = new Label();
            this.pnlConteudo.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();

            this.lblTitulo.Dock = DockStyle.Left;
            this.lblTitulo.Size = new Size(531, 50);
            this.lblTitulo.Text = "Relatório de Inspeção";

            this.pnlCabecalho.Controls.Add(this.lblCreditos);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblTitulo, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblCreditos, 0);

            this.pnlRodape.Controls.Add(this.lblObrigatorio);
            this.pnlRodape.Controls.Add(this.btnSalvar);

            this.tabControl1.Controls.Add(this.tbpVeiculo);
            this.tabControl1.Controls.Add(this.tbpProprietario);
            this.tabControl1.Controls.Add(this.tbpCI);
            this.tabControl1.Controls.Add(this.tbpGNV);
            this.tabControl1.Controls.Add(this.tbpSinistro);
            this.tabControl1.Controls.Add(this.tbpMedicao);
            this.tabControl1.Controls.Add(this.tbpInconformidade);
            this.tabControl1.Controls.Add(this.tbpFotos);
            this.tabControl1.Controls.Add(this.tbpFotosApp);
            this.tabControl1.Controls.Add(this.tbpObs);
            this.tabControl1.Controls.Add(this.tbpVisualizacao);
            this.tabControl1.Controls.Add(this.tbpEdicoes);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tbcInspecao_SelectedIndexChanged);

            this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoCI);

            this.bsVeiculo.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculo);

            this.bsGNV.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculoGNV);

            this.bsCilindros.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculoCilindroGNV);

            this.bsComponentesGNV.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculoComponenteGNV);

            this.bsSinistro.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoSinistro);

            this.bsEdicao.DataSource = typeof(ZenvaTro.OIC.Negocio.EdicaoInspecao);

            this.lblCreditos.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCreditos.Location = new Point(540, 17);
            this.lblCreditos.Name = "lblCreditos";
            this.lblCreditos.Size = new Size(350, 17);
            this.lblCreditos.TabIndex = 1;
            this.lblCreditos.Text = "Créditos UGC: 0";
            this.lblCreditos.TextAlign = ContentAlignment.TopRight;
            this.lblCreditos.Visible = false;

            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new Point(11, 8);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.TabIndex = 1;
            this.lblObrigatorio.Text = "* Preenchimento obrigatório";

            this.btnSalvar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSalvar.BackColor = Color.DimGray;
            this.btnSalvar.FlatStyle = FlatStyle.Flat;
            this.btnSalvar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = Color.White;
            this.btnSalvar.Location = new Point(740, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(156, 28);
            this.btnSalvar.Text = "&Salvar";
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);

            this.tbpVeiculo.Controls.Add(this.grpIdentificacao);
            this.tbpVeiculo.Controls.Add(this.grpCSV);
            this.tbpVeiculo.Controls.Add(this.grpVeiculo);
            this.tbpVeiculo.Name = "tbpVeiculo";
            this.tbpVeiculo.Text = "Veículo";

            this.tbpProprietario.Controls.Add(this.grpOS);
            this.tbpProprietario.Controls.Add(this.grpProprietario);
            this.tbpProprietario.Name = "tbpProprietario";
            this.tbpProprietario.TabIndex = 1;
            this.tbpProprietario.Text = "Proprietário";

            this.tbpCI.Controls.Add(this.grpCI);
            this.tbpCI.Name = "tbpCI";
            this.tbpCI.TabIndex = 2;
            this.tbpCI.Text = "RI";

            this.tbpGNV.Controls.Add(this.grpCAGN);
            this.tbpGNV.Controls.Add(this.grpGNVInstalador);
            this.tbpGNV.Controls.Add(this.grpCilindros);
            this.tbpGNV.Name = "tbpGNV";
            this.tbpGNV.TabIndex = 3;
            this.tbpGNV.Text = "GNV";

            this.tbpSinistro.Controls.Add(this.grpSinistro);
            this.tbpSinistro.Name = "tbpSinistro";
            this.tbpSinistro.TabIndex = 4;
            this.tbpSinistro.Text = "Sinistro";

            this.tbpMedicao.Controls.Add(this.medicoes1);
            this.tbpMedicao.Name = "tbpMedicao";
            this.tbpMedicao.TabIndex = 5;
            this.tbpMedicao.Text = "Medições";

            this.tbpInconformidade.Controls.Add(this.lblEscopoAcreditacaoNaoSelecionado);
            this.tbpInconformidade.Controls.Add(this.arvoreTeste1);
            this.tbpInconformidade.Name = "tbpInconformidade";
            this.tbpInconformidade.TabIndex = 6;
            this.tbpInconformidade.Text = "Testes";

            this.tbpFotos.Controls.Add(this.grpFotos);
            this.tbpFotos.Name = "tbpFotos";
            this.tbpFotos.TabIndex = 7;
            this.tbpFotos.Text = "Fotos";

            this.tbpFotosApp.Controls.Add(this.ucFotosApp);
            this.tbpFotosApp.Name = "tbpFotosApp";
            this.tbpFotosApp.TabIndex = 8;
            this.tbpFotosApp.Text = "Fotos App";

            this.tbpObs.Controls.Add(lblAdicionarProcedimento);
            this.tbpObs.Controls.Add(this.cmbProcedimento);
            this.tbpObs.Controls.Add(lblProcedimentos);
            this.tbpObs.Controls.Add(this.txtProcedimento);
            this.tbpObs.Controls.Add(lblAdicionarObservacao);
            this.tbpObs.Controls.Add(this.cmbObservacaoPadronizada);
            this.tbpObs.Controls.Add(lblObservacao);
            this.tbpObs.Controls.Add(this.txtObservacao);
            this.tbpObs.Name = "tbpObs";
            this.tbpObs.TabIndex = 10;
            this.tbpObs.Text = "Observações";

            this.tbpVisualizacao.Controls.Add(this.tbcDocumentos);
            this.tbpVisualizacao.Name = "tbpVisualizacao";
            this.tbpVisualizacao.TabIndex = 11;
            this.tbpVisualizacao.Text = "Visualização";

            this.tbpEdicoes.Controls.Add(this.grpEdicaoAtual);
            this.tbpEdicoes.Controls.Add(this.grpEdicoesAnteriores);
            this.tbpEdicoes.Name = "tbpEdicoes";
            this.tbpEdicoes.TabIndex = 12;
            this.tbpEdicoes.Text = "Edições";

            this.grpIdentificacao.Controls.Add(lblPlaca);
            this.grpIdentificacao.Controls.Add(this.mskPlaca);
            this.grpIdentificacao.Controls.Add(this.lblChassi);
            this.grpIdentificacao.Controls.Add(this.mskChassi);
            this.grpIdentificacao.Controls.Add(this.lblRenavam);
            this.grpIdentificacao.Controls.Add(this.mskRenavam);
            this.grpIdentificacao.Controls.Add(this.label10);
            this.grpIdentificacao.Controls.Add(this.txtIdentificadorCiclomotor);
            this.grpIdentificacao.Controls.Add(this.lblNFVeiculo);
            this.grpIdentificacao.Controls.Add(this.txtNFVeiculo);
            this.grpIdentificacao.Location = new Point(6, 6);
            this.grpIdentificacao.Name = "grpIdentificacao";
            this.grpIdentificacao.Size = new Size(580, 110);
            this.grpIdentificacao.Text = "Identificação";

            lblPlaca.AutoSize = true;
            lblPlaca.Location = new Point(10, 24);
            lblPlaca.Text = "* Placa:";

            this.mskPlaca.Location = new Point(140, 20);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new Size(90, 20);
            this.mskPlaca.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.mskPlaca.Validating += new System.ComponentModel.CancelEventHandler(this.mskPlaca_Validating);

            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new Point(240, 24);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Text = "* Chassi:";

            this.mskChassi.Location = new Point(340, 20);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new Size(200, 20);
            this.mskChassi.TabIndex = 1;
            this.mskChassi.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            this.mskChassi.Validating += new System.ComponentModel.CancelEventHandler(this.mskChassi_Validating);

            this.lblRenavam.AutoSize = true;
            this.lblRenavam.Location = new Point(10, 51);
            this.lblRenavam.Name = "lblRenavam";
            this.lblRenavam.Text = "RENAVAM:";

            this.mskRenavam.DataBindings.Add(new Binding("Text", this.bsInspecao, "RENAVAM", true));
            this.mskRenavam.Location = new Point(140, 47);
            this.mskRenavam.Mask = "99999999999";
            this.mskRenavam.Name = "mskRenavam";
            this.mskRenavam.Size = new Size(90, 20);
            this.mskRenavam.TabIndex = 2;
            this.mskRenavam.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;

            this.label10.AutoSize = true;
            this.label10.Location = new Point(240, 51);
            this.label10.Name = "label10";
            this.label10.Text = "Ident. Ciclomotor:";

            this.txtIdentificadorCiclomotor.DataBindings.Add(new Binding("Text", this.bsVeiculo, "IdentificadorCiclomotor", true));
            this.txtIdentificadorCiclomotor.Location = new Point(340, 47);
            this.txtIdentificadorCiclomotor.Name = "txtIdentificadorCiclomotor";
            this.txtIdentificadorCiclomotor.Size = new Size(200, 20);
            this.txtIdentificadorCiclomotor.TabIndex = 3;

            this.lblNFVeiculo.AutoSize = true;
            this.lblNFVeiculo.Location = new Point(10, 78);
            this.lblNFVeiculo.Name = "lblNFVeiculo";
            this.lblNFVeiculo.Text = "NF Veículo 0 Km:";

            this.txtNFVeiculo.DataBindings.Add(new Binding("Text", this.bsVeiculo, "NumeroNF", true));
            this.txtNFVeiculo.Location = new Point(140, 74);
            this.txtNFVeiculo.Name = "txtNFVeiculo";
            this.txtNFVeiculo.Size = new Size(90, 20);
            this.txtNFVeiculo.TabIndex = 4;

            this.grpCSV.Controls.Add(lblNumeroCSVNovo);
            this.grpCSV.Controls.Add(this.txtNumeroCSVNovo);
            this.grpCSV.Controls.Add(this.btnCSVNovo);
            this.grpCSV.Location = new Point(592, 6);
            this.grpCSV.Name = "grpCSV";
            this.grpCSV.Size = new Size(294, 110);
            this.grpCSV.TabIndex = 1;
            this.grpCSV.Text = "CSV Novo";

            lblNumeroCSVNovo.AutoSize = true;
            lblNumeroCSVNovo.Location = new Point(10, 24);
            lblNumeroCSVNovo.Text = "Número:";

            this.txtNumeroCSVNovo.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroCSVNovo", true));
            this.txtNumeroCSVNovo.Location = new Point(70, 20);
            this.txtNumeroCSVNovo.Name = "txtNumeroCSVNovo";
            this.txtNumeroCSVNovo.Size = new Size(180, 20);

            this.btnCSVNovo.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnCSVNovo.BackgroundImageLayout = ImageLayout.None;
            this.btnCSVNovo.FlatAppearance.BorderSize = 0;
            this.btnCSVNovo.FlatStyle = FlatStyle.Flat;
            this.btnCSVNovo.Location = new Point(256, 19);
            this.btnCSVNovo.Name = "btnCSVNovo";
            this.btnCSVNovo.Size = new Size(22, 22);
            this.btnCSVNovo.TabIndex = 1;
            this.btnCSVNovo.Click += new System.EventHandler(this.btnCSVNovo_Click);

            this.grpVeiculo.Controls.Add(lblMarcaModelo);
            this.grpVeiculo.Controls.Add(this.btnMarcaModelo);
            this.grpVeiculo.Controls.Add(this.txtMarcaModelo);
            this.grpVeiculo.Controls.Add(lblEspecie);
            this.grpVeiculo.Controls.Add(this.cmbEspecie);
            this.grpVeiculo.Controls.Add(lblTipoVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbTipoVeiculo);
            this.grpVeiculo.Controls.Add(lblCarrocaria);
            this.grpVeiculo.Controls.Add(this.cmbCarrocaria);
            this.grpVeiculo.Controls.Add(lblCombustivel);
            this.grpVeiculo.Controls.Add(this.cmbCombustivel);
            this.grpVeiculo.Controls.Add(lblCor);
            this.grpVeiculo.Controls.Add(this.cmbCor);
            this.grpVeiculo.Controls.Add(lblUFVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbUFVeiculo);
            this.grpVeiculo.Controls.Add(lblAnoFabricacao);
            this.grpVeiculo.Controls.Add(this.nudAnoFabricacao);
            this.grpVeiculo.Controls.Add(lblAnoModelo);
            this.grpVeiculo.Controls.Add(this.nudAnoModelo);
            this.grpVeiculo.Controls.Add(lblCilindradas);
            this.grpVeiculo.Controls.Add(this.nudCilindradas);
            this.grpVeiculo.Controls.Add(lblPotencia);
            this.grpVeiculo.Controls.Add(this.nudPotencia);
            this.grpVeiculo.Controls.Add(lblPassageiros);
            this.grpVeiculo.Controls.Add(this.nudPassageiros);
            this.grpVeiculo.Controls.Add(lblCMT);
            this.grpVeiculo.Controls.Add(this.nudCMT);
            this.grpVeiculo.Controls.Add(lblPBT);
            this.grpVeiculo.Controls.Add(this.nudPBT);
            this.grpVeiculo.Controls.Add(lblTara);
            this.grpVeiculo.Controls.Add(this.nudTara);
            this.grpVeiculo.Controls.Add(lblCapacidadeCarga);
            this.grpVeiculo.Controls.Add(this.nudCapacidadeCarga);
            this.grpVeiculo.Controls.Add(this.btnCalcularCapacidadeCarga);
            this.grpVeiculo.Controls.Add(this.label16);
            this.grpVeiculo.Controls.Add(this.txtDanTara);
            this.grpVeiculo.Controls.Add(this.ConverterTara);
            this.grpVeiculo.Controls.Add(this.btnDadosOriginais);
            this.grpVeiculo.Location = new Point(6, 122);
            this.grpVeiculo.Name = "grpVeiculo";
            this.grpVeiculo.Size = new Size(880, 300);
            this.grpVeiculo.TabIndex = 2;
            this.grpVeiculo.Text = "Dados do veículo";

            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.Location = new Point(10, 24);
            lblMarcaModelo.Text = "* Marca/Modelo:";

            this.btnMarcaModelo.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnMarcaModelo.BackgroundImageLayout = ImageLayout.None;
            this.btnMarcaModelo.FlatAppearance.BorderSize = 0;
            this.btnMarcaModelo.FlatStyle = FlatStyle.Flat;
            this.btnMarcaModelo.Location = new Point(165, 19);
            this.btnMarcaModelo.Name = "btnMarcaModelo";
            this.btnMarcaModelo.Size = new Size(22, 22);
            this.btnMarcaModelo.Click += new System.EventHandler(this.btnMarcaModelo_Click);

            this.txtMarcaModelo.AutoSize = true;
            this.txtMarcaModelo.DataBindings.Add(new Binding("Text", this.bsVeiculo, "Marca", true));
            this.txtMarcaModelo.Location = new Point(193, 24);
            this.txtMarcaModelo.Name = "txtMarcaModelo";

            lblEspecie.AutoSize = true;
            lblEspecie.Location = new Point(10, 51);
            lblEspecie.Text = "* Espécie:";

            this.cmbEspecie.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "Especie", true));
            this.cmbEspecie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEspecie.Location = new Point(165, 47);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new Size(200, 21);
            this.cmbEspecie.TabIndex = 1;

            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new Point(440, 51);
            lblTipoVeiculo.Text = "* Tipo:";

            this.cmbTipoVeiculo.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "Tipo", true));
            this.cmbTipoVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoVeiculo.Location = new Point(570, 47);
            this.cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            this.cmbTipoVeiculo.Size = new Size(200, 21);
            this.cmbTipoVeiculo.TabIndex = 2;
            this.cmbTipoVeiculo.SelectedValueChanged += new System.EventHandler(this.CmbTipoVeiculo_SelectedValueChanged);

            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new Point(10, 78);
            lblCarrocaria.Text = "* Carroçaria:";

            this.cmbCarrocaria.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "Carrocaria", true));
            this.cmbCarrocaria.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCarrocaria.Location = new Point(165, 74);
            this.cmbCarrocaria.Name = "cmbCarrocaria";
            this.cmbCarrocaria.Size = new Size(200, 21);
            this.cmbCarrocaria.TabIndex = 3;

            lblCombustivel.AutoSize = true;
            lblCombustivel.Location = new Point(440, 78);
            lblCombustivel.Text = "* Combustível:";

            this.cmbCombustivel.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "Combustivel", true));
            this.cmbCombustivel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCombustivel.Location = new Point(570, 74);
            this.cmbCombustivel.Name = "cmbCombustivel";
            this.cmbCombustivel.Size = new Size(200, 21);
            this.cmbCombustivel.TabIndex = 4;

            lblCor.AutoSize = true;
            lblCor.Location = new Point(10, 105);
            lblCor.Text = "* Cor:";

            this.cmbCor.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "Cor", true));
            this.cmbCor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCor.Location = new Point(165, 101);
            this.cmbCor.Name = "cmbCor";
            this.cmbCor.Size = new Size(200, 21);
            this.cmbCor.TabIndex = 5;

            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.Location = new Point(440, 105);
            lblUFVeiculo.Text = "* UF:";

            this.cmbUFVeiculo.DataBindings.Add(new Binding("SelectedItem", this.bsVeiculo, "UF", true));
            this.cmbUFVeiculo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUFVeiculo.Location = new Point(570, 101);
            this.cmbUFVeiculo.Name = "cmbUFVeiculo";
            this.cmbUFVeiculo.Size = new Size(200, 21);
            this.cmbUFVeiculo.TabIndex = 6;

            lblAnoFabricacao.AutoSize = true;
            lblAnoFabricacao.Location = new Point(10, 132);
            lblAnoFabricacao.Text = "* Ano Fabricação:";

            this.nudAnoFabricacao.AutoSelect = true;
            this.nudAnoFabricacao.DataBindings.Add(new Binding("Value", this.bsVeiculo, "AnoFabricacao", true));
            this.nudAnoFabricacao.Location = new Point(165, 128);
            this.nudAnoFabricacao.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoFabricacao.Name = "nudAnoFabricacao";
            this.nudAnoFabricacao.TabIndex = 7;

            lblAnoModelo.AutoSize = true;
            lblAnoModelo.Location = new Point(440, 132);
            lblAnoModelo.Text = "* Ano Modelo:";

            this.nudAnoModelo.AutoSelect = true;
            this.nudAnoModelo.DataBindings.Add(new Binding("Value", this.bsVeiculo, "AnoModelo", true));
            this.nudAnoModelo.Location = new Point(570, 128);
            this.nudAnoModelo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoModelo.Name = "nudAnoModelo";
            this.nudAnoModelo.TabIndex = 8;

            lblCilindradas.AutoSize = true;
            lblCilindradas.Location = new Point(10, 159);
            lblCilindradas.Text = "* Cilindradas:";

            this.nudCilindradas.AutoSelect = true;
            this.nudCilindradas.DataBindings.Add(new Binding("Value", this.bsVeiculo, "Cilindradas", true));
            this.nudCilindradas.Location = new Point(165, 155);
            this.nudCilindradas.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudCilindradas.Name = "nudCilindradas";
            this.nudCilindradas.TabIndex = 9;

            lblPotencia.AutoSize = true;
            lblPotencia.Location = new Point(440, 159);
            lblPotencia.Text = "* Potência (cv):";

            this.nudPotencia.AutoSelect = true;
            this.nudPotencia.DataBindings.Add(new Binding("Value", this.bsVeiculo, "Potencia", true));
            this.nudPotencia.Location = new Point(570, 155);
            this.nudPotencia.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudPotencia.Name = "nudPotencia";
            this.nudPotencia.TabIndex = 10;

            lblPassageiros.AutoSize = true;
            lblPassageiros.Location = new Point(10, 186);
            lblPassageiros.Text = "* Passageiros:";

            this.nudPassageiros.AutoSelect = true;
            this.nudPassageiros.DataBindings.Add(new Binding("Value", this.bsVeiculo, "CapacidadePassageiros", true));
            this.nudPassageiros.Location = new Point(165, 182);
            this.nudPassageiros.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudPassageiros.Name = "nudPassageiros";
            this.nudPassageiros.TabIndex = 11;

            lblCMT.AutoSize = true;
            lblCMT.Location = new Point(440, 186);
            lblCMT.Text = "* CMT (ton):";

            this.nudCMT.AutoSelect = true;
            this.nudCMT.DataBindings.Add(new Binding("Value", this.bsVeiculo, "CMT", true));
            this.nudCMT.DecimalPlaces = 2;
            this.nudCMT.Location = new Point(570, 182);
            this.nudCMT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudCMT.Name = "nudCMT";
            this.nudCMT.TabIndex = 12;

            lblPBT.AutoSize = true;
            lblPBT.Location = new Point(10, 213);
            lblPBT.Text = "* PBT (ton):";

            this.nudPBT.AutoSelect = true;
            this.nudPBT.DataBindings.Add(new Binding("Value", this.bsVeiculo, "PBT", true));
            this.nudPBT.DecimalPlaces = 2;
            this.nudPBT.Location = new Point(165, 209);
            this.nudPBT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudPBT.Name = "nudPBT";
            this.nudPBT.TabIndex = 13;

            lblTara.AutoSize = true;
            lblTara.Location = new Point(440, 213);
            lblTara.Text = "* Tara (ton):";

            this.nudTara.AutoSelect = true;
            this.nudTara.DataBindings.Add(new Binding("Value", this.bsVeiculo, "Tara", true));
            this.nudTara.DecimalPlaces = 2;
            this.nudTara.Location = new Point(570, 209);
            this.nudTara.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudTara.Name = "nudTara";
            this.nudTara.TabIndex = 14;

            lblCapacidadeCarga.AutoSize = true;
            lblCapacidadeCarga.Location = new Point(10, 240);
            lblCapacidadeCarga.Text = "* Cap. Carga (ton):";

            this.nudCapacidadeCarga.AutoSelect = true;
            this.nudCapacidadeCarga.DataBindings.Add(new Binding("Value", this.bsVeiculo, "CapacidadeCarga", true));
            this.nudCapacidadeCarga.DecimalPlaces = 2;
            this.nudCapacidadeCarga.Location = new Point(165, 236);
            this.nudCapacidadeCarga.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            this.nudCapacidadeCarga.TabIndex = 15;

            this.btnCalcularCapacidadeCarga.Location = new Point(291, 235);
            this.btnCalcularCapacidadeCarga.Name = "btnCalcularCapacidadeCarga";
            this.btnCalcularCapacidadeCarga.Size = new Size(130, 23);
            this.btnCalcularCapacidadeCarga.TabIndex = 16;
            this.btnCalcularCapacidadeCarga.Text = "Calcular (PBT - Tara)";
            this.btnCalcularCapacidadeCarga.Click += new System.EventHandler(this.btnCalcularCapacidadeCarga_Click);

            this.label16.AutoSize = true;
            this.label16.Location = new Point(440, 240);
            this.label16.Name = "label16";
            this.label16.Text = "Tara (daN):";

            this.txtDanTara.AutoSelect = true;
            this.txtDanTara.DecimalPlaces = 2;
            this.txtDanTara.Location = new Point(570, 236);
            this.txtDanTara.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.txtDanTara.Name = "txtDanTara";
            this.txtDanTara.TabIndex = 17;

            this.ConverterTara.Location = new Point(696, 235);
            this.ConverterTara.Name = "ConverterTara";
            this.ConverterTara.Size = new Size(130, 23);
            this.ConverterTara.TabIndex = 18;
            this.ConverterTara.Text = "Converter para ton";
            this.ConverterTara.Click += new System.EventHandler(this.ConverterTara_Click);

            this.btnDadosOriginais.Location = new Point(570, 267);
            this.btnDadosOriginais.Name = "btnDadosOriginais";
            this.btnDadosOriginais.Size = new Size(220, 23);
            this.btnDadosOriginais.TabIndex = 19;
            this.btnDadosOriginais.Text = "Dados Originais (CRLV/CRV)";
            this.btnDadosOriginais.Click += new System.EventHandler(this.btnDadosOriginais_Click);

            this.grpOS.Controls.Add(this.lblOS);
            this.grpOS.Controls.Add(this.txtOS);
            this.grpOS.Controls.Add(this.btnOS);
            this.grpOS.Controls.Add(lblNF);
            this.grpOS.Controls.Add(this.txtNF);
            this.grpOS.Location = new Point(6, 6);
            this.grpOS.Name = "grpOS";
            this.grpOS.Size = new Size(880, 80);
            this.grpOS.Text = "Ordem de Serviço";

            this.lblOS.AutoSize = true;
            this.lblOS.Location = new Point(10, 24);
            this.lblOS.Name = "lblOS";
            this.lblOS.Text = "* Ordem Serviço:";

            this.txtOS.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroOS", true));
            this.txtOS.Location = new Point(165, 20);
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new Size(120, 20);

            this.btnOS.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnOS.BackgroundImageLayout = ImageLayout.None;
            this.btnOS.FlatAppearance.BorderSize = 0;
            this.btnOS.FlatStyle = FlatStyle.Flat;
            this.btnOS.Location = new Point(291, 19);
            this.btnOS.Name = "btnOS";
            this.btnOS.Size = new Size(22, 22);
            this.btnOS.TabIndex = 1;
            this.btnOS.Click += new System.EventHandler(this.btnBuscarOS_Click);

            lblNF.AutoSize = true;
            lblNF.Location = new Point(440, 24);
            lblNF.Text = "NF:";

            this.txtNF.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroNF", true));
            this.txtNF.Location = new Point(570, 20);
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new Size(120, 20);
            this.txtNF.TabIndex = 2;

            this.grpProprietario.Controls.Add(this.proprietario1);
            this.grpProprietario.Location = new Point(6, 92);
            this.grpProprietario.Name = "grpProprietario";
            this.grpProprietario.Size = new Size(880, 512);
            this.grpProprietario.TabIndex = 1;
            this.grpProprietario.Text = "Dados do proprietário";

            this.proprietario1.Dock = DockStyle.Fill;
            this.proprietario1.Name = "proprietario1";

            this.grpCI.Controls.Add(this.label1);
            this.grpCI.Controls.Add(this.cmbTipoInspecao);
            this.grpCI.Controls.Add(this.lblEscopoAcreditacao);
            this.grpCI.Controls.Add(this.cmbEscopoAcreditacao);
            this.grpCI.Controls.Add(this.lblCheckList);
            this.grpCI.Controls.Add(this.cmbChecklist);
            this.grpCI.Controls.Add(lblDataInspecao);
            this.grpCI.Controls.Add(this.dtpInspecao);
            this.grpCI.Controls.Add(lblDataEmissao);
            this.grpCI.Controls.Add(this.dtpEmissao);
            this.grpCI.Controls.Add(this.lblValidade);
            this.grpCI.Controls.Add(this.dtpValidade);
            this.grpCI.Controls.Add(this.lblInspetor);
            this.grpCI.Controls.Add(this.cmbInspetor);
            this.grpCI.Controls.Add(this.lblResponsavelTecnico);
            this.grpCI.Controls.Add(this.cmbResponsavelTecnico);
            this.grpCI.Controls.Add(this.chkReinspecao);
            this.grpCI.Controls.Add(this.lblNumeroReinspecao);
            this.grpCI.Controls.Add(this.txtNumeroReinspecao);
            this.grpCI.Controls.Add(this.lblInspecaoAnterior);
            this.grpCI.Controls.Add(this.label7);
            this.grpCI.Controls.Add(this.cmbDocumentoReferencia);
            this.grpCI.Controls.Add(this.txtDocumentosReferencia);
            this.grpCI.Location = new Point(6, 6);
            this.grpCI.Name = "grpCI";
            this.grpCI.Size = new Size(880, 600);
            this.grpCI.Text = "Dados do RI";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Text = "* Tipo:";

            this.cmbTipoInspecao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoInspecao.Location = new Point(165, 20);
            this.cmbTipoInspecao.Name = "cmbTipoInspecao";
            this.cmbTipoInspecao.Size = new Size(260, 21);
            this.cmbTipoInspecao.SelectedIndexChanged += new System.EventHandler(this.cmbTipoInspecao_SelectedIndexChanged);

            this.lblEscopoAcreditacao.AutoSize = true;
            this.lblEscopoAcreditacao.Location = new Point(440, 24);
            this.lblEscopoAcreditacao.Name = "lblEscopoAcreditacao";
            this.lblEscopoAcreditacao.Text = "* Escopo:";

            this.cmbEscopoAcreditacao.DataBindings.Add(new Binding("SelectedItem", this.bsInspecao, "EscopoAcreditacao", true));
            this.cmbEscopoAcreditacao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEscopoAcreditacao.Location = new Point(570, 20);
            this.cmbEscopoAcreditacao.Name = "cmbEscopoAcreditacao";
            this.cmbEscopoAcreditacao.Size = new Size(290, 21);
            this.cmbEscopoAcreditacao.TabIndex = 1;
            this.cmbEscopoAcreditacao.SelectedIndexChanged += new System.EventHandler(this.cmbEscopoAcreditacao_SelectedIndexChanged);

            this.lblCheckList.AutoSize = true;
            this.lblCheckList.Location = new Point(10, 51);
            this.lblCheckList.Name = "lblCheckList";
            this.lblCheckList.Text = "Checklist:";

            this.cmbChecklist.DataBindings.Add(new Binding("SelectedItem", this.bsInspecao, "CheckList", true));
            this.cmbChecklist.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbChecklist.Location = new Point(165, 47);
            this.cmbChecklist.Name = "cmbChecklist";
            this.cmbChecklist.Size = new Size(260, 21);
            this.cmbChecklist.TabIndex = 2;
            this.cmbChecklist.SelectedValueChanged += new System.EventHandler(this.cmbChecklist_SelectedValueChanged);

            lblDataInspecao.AutoSize = true;
            lblDataInspecao.Location = new Point(10, 78);
            lblDataInspecao.Text = "* Data da Inspeção:";

            this.dtpInspecao.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecao.DataBindings.Add(new Binding("Value", this.bsInspecao, "DataInspecao", true));
            this.dtpInspecao.Format = DateTimePickerFormat.Custom;
            this.dtpInspecao.Location = new Point(165, 74);
            this.dtpInspecao.Name = "dtpInspecao";
            this.dtpInspecao.TabIndex = 4;

            lblDataEmissao.AutoSize = true;
            lblDataEmissao.Location = new Point(440, 78);
            lblDataEmissao.Text = "* Emissão:";

            this.dtpEmissao.DataBindings.Add(new Binding("Value", this.bsInspecao, "DataEmissao", true));
            this.dtpEmissao.Format = DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new Point(570, 74);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.TabIndex = 5;

            this.lblValidade.AutoSize = true;
            this.lblValidade.Location = new Point(10, 105);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Text = "* Validade:";

            this.dtpValidade.DataBindings.Add(new Binding("Value", this.bsInspecao, "DataVencimento", true));
            this.dtpValidade.Format = DateTimePickerFormat.Short;
            this.dtpValidade.Location = new Point(165, 101);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.TabIndex = 6;

            this.lblInspetor.AutoSize = true;
            this.lblInspetor.Location = new Point(10, 132);
            this.lblInspetor.Name = "lblInspetor";
            this.lblInspetor.Text = "* Inspetor:";

            this.cmbInspetor.DataBindings.Add(new Binding("SelectedItem", this.bsInspecao, "Inspetor", true));
            this.cmbInspetor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInspetor.Location = new Point(165, 128);
            this.cmbInspetor.Name = "cmbInspetor";
            this.cmbInspetor.Size = new Size(260, 21);
            this.cmbInspetor.TabIndex = 8;

            this.lblResponsavelTecnico.AutoSize = true;
            this.lblResponsavelTecnico.Location = new Point(440, 132);
            this.lblResponsavelTecnico.Name = "lblResponsavelTecnico";
            this.lblResponsavelTecnico.Text = "* Resp. Técnico:";

            this.cmbResponsavelTecnico.DataBindings.Add(new Binding("SelectedItem", this.bsInspecao, "ResponsavelTecnico", true));
            this.cmbResponsavelTecnico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbResponsavelTecnico.Location = new Point(570, 128);
            this.cmbResponsavelTecnico.Name = "cmbResponsavelTecnico";
            this.cmbResponsavelTecnico.Size = new Size(290, 21);
            this.cmbResponsavelTecnico.TabIndex = 9;

            this.chkReinspecao.AutoSize = true;
            this.chkReinspecao.Location = new Point(165, 157);
            this.chkReinspecao.Name = "chkReinspecao";
            this.chkReinspecao.TabIndex = 10;
            this.chkReinspecao.Text = "Reinspeção";
            this.chkReinspecao.CheckStateChanged += new System.EventHandler(this.chkReinspecao_CheckStateChanged);

            this.lblNumeroReinspecao.AutoSize = true;
            this.lblNumeroReinspecao.Location = new Point(440, 159);
            this.lblNumeroReinspecao.Name = "lblNumeroReinspecao";
            this.lblNumeroReinspecao.Text = "Nº da Reinspeção:";

            this.txtNumeroReinspecao.DataBindings.Add(new Binding("Text", this.bsInspecao, "NumeroReinspecao", true));
            this.txtNumeroReinspecao.Location = new Point(570, 155);
            this.txtNumeroReinspecao.Name = "txtNumeroReinspecao";
            this.txtNumeroReinspecao.Size = new Size(130, 20);
            this.txtNumeroReinspecao.TabIndex = 11;

            this.lblInspecaoAnterior.AutoSize = true;
            this.lblInspecaoAnterior.Location = new Point(165, 186);
            this.lblInspecaoAnterior.Name = "lblInspecaoAnterior";
            this.lblInspecaoAnterior.Text = "Marque Reinspeção para carregar os dados da inspeção anterior do veículo.";

            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 213);
            this.label7.Name = "label7";
            this.label7.Text = "Doc. de referência:";

            this.cmbDocumentoReferencia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDocumentoReferencia.Location = new Point(165, 209);
            this.cmbDocumentoReferencia.Name = "cmbDocumentoReferencia";
            this.cmbDocumentoReferencia.Size = new Size(700, 21);
            this.cmbDocumentoReferencia.TabIndex = 12;
            this.cmbDocumentoReferencia.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentoReferencia_SelectedIndexChanged);

            this.txtDocumentosReferencia.DataBindings.Add(new Binding("Text", this.bsInspecao, "DocumentosReferencia", true));
            this.txtDocumentosReferencia.Location = new Point(165, 236);
            this.txtDocumentosReferencia.Multiline = true;
            this.txtDocumentosReferencia.Name = "txtDocumentosReferencia";
            this.txtDocumentosReferencia.ScrollBars = ScrollBars.Vertical;
            this.txtDocumentosReferencia.Size = new Size(700, 150);
            this.txtDocumentosReferencia.TabIndex = 13;

            this.grpCAGN.Controls.Add(lblNumeroCAGN);
            this.grpCAGN.Controls.Add(this.txtNumeroCAGN);
            this.grpCAGN.Controls.Add(this.btnBuscarCAGN);
            this.grpCAGN.Controls.Add(lblEmpresaDetentoraCAGN);
            this.grpCAGN.Controls.Add(this.txtEmpresaDetentoraCAGN);
            this.grpCAGN.Controls.Add(lblAnoCAGN);
            this.grpCAGN.Controls.Add(this.txtAnoCSV);
            this.grpCAGN.Controls.Add(lblKitCAGN);
            this.grpCAGN.Controls.Add(this.txtKitCAGN);
            this.grpCAGN.Controls.Add(lblMarcaRedutor);
            this.grpCAGN.Controls.Add(this.txtMarcaRedutor);
            this.grpCAGN.Controls.Add(lblNumeroSerieRedutor);
            this.grpCAGN.Controls.Add(this.txtNumeroSerieRedutor);
            this.grpCAGN.Controls.Add(lblOutrosComponentes);
            this.grpCAGN.Controls.Add(this.txtOutrosComponentes);
            this.grpCAGN.Location = new Point(6, 6);
            this.grpCAGN.Name = "grpCAGN";
            this.grpCAGN.Size = new Size(436, 215);
            this.grpCAGN.Text = "Kit GNV (CAGN)";

            lblNumeroCAGN.AutoSize = true;
            lblNumeroCAGN.Location = new Point(10, 24);
            lblNumeroCAGN.Text = "Número do Kit:";

            this.txtNumeroCAGN.DataBindings.Add(new Binding("Text", this.bsGNV, "NumeroCAGN", true));
            this.txtNumeroCAGN.Location = new Point(140, 20);
            this.txtNumeroCAGN.Name = "txtNumeroCAGN";
            this.txtNumeroCAGN.Leave += new System.EventHandler(this.txtNumeroCAGN_Leave);

            this.btnBuscarCAGN.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnBuscarCAGN.BackgroundImageLayout = ImageLayout.None;
            this.btnBuscarCAGN.FlatAppearance.BorderSize = 0;
            this.btnBuscarCAGN.FlatStyle = FlatStyle.Flat;
            this.btnBuscarCAGN.Location = new Point(246, 19);
            this.btnBuscarCAGN.Name = "btnBuscarCAGN";
            this.btnBuscarCAGN.Size = new Size(22, 22);
            this.btnBuscarCAGN.TabIndex = 1;
            this.btnBuscarCAGN.Click += new System.EventHandler(this.btnBuscarCAGN_Click);

            lblEmpresaDetentoraCAGN.AutoSize = true;
            lblEmpresaDetentoraCAGN.Location = new Point(10, 51);
            lblEmpresaDetentoraCAGN.Text = "Empresa detentora:";

            this.txtEmpresaDetentoraCAGN.DataBindings.Add(new Binding("Text", this.bsGNV, "EmpresaDetentoraCAGN", true));
            this.txtEmpresaDetentoraCAGN.Location = new Point(140, 47);
            this.txtEmpresaDetentoraCAGN.Name = "txtEmpresaDetentoraCAGN";
            this.txtEmpresaDetentoraCAGN.Size = new Size(280, 20);
            this.txtEmpresaDetentoraCAGN.TabIndex = 2;

            lblAnoCAGN.AutoSize = true;
            lblAnoCAGN.Location = new Point(10, 78);
            lblAnoCAGN.Text = "Ano do CAGN:";

            this.txtAnoCSV.DataBindings.Add(new Binding("Text", this.bsGNV, "AnoCAGN", true));
            this.txtAnoCSV.Location = new Point(140, 74);
            this.txtAnoCSV.Name = "txtAnoCSV";
            this.txtAnoCSV.Size = new Size(80, 20);
            this.txtAnoCSV.TabIndex = 3;

            lblKitCAGN.AutoSize = true;
            lblKitCAGN.Location = new Point(10, 105);
            lblKitCAGN.Text = "Kit:";

            this.txtKitCAGN.DataBindings.Add(new Binding("Text", this.bsGNV, "KitCAGN", true));
            this.txtKitCAGN.Location = new Point(140, 101);
            this.txtKitCAGN.Name = "txtKitCAGN";
            this.txtKitCAGN.Size = new Size(280, 20);
            this.txtKitCAGN.TabIndex = 4;

            lblMarcaRedutor.AutoSize = true;
            lblMarcaRedutor.Location = new Point(10, 132);
            lblMarcaRedutor.Text = "* Marca do redutor:";

            this.txtMarcaRedutor.DataBindings.Add(new Binding("Text", this.bsGNV, "MarcaRedutor", true));
            this.txtMarcaRedutor.Location = new Point(140, 128);
            this.txtMarcaRedutor.Name = "txtMarcaRedutor";
            this.txtMarcaRedutor.Size = new Size(280, 20);
            this.txtMarcaRedutor.TabIndex = 5;

            lblNumeroSerieRedutor.AutoSize = true;
            lblNumeroSerieRedutor.Location = new Point(10, 159);
            lblNumeroSerieRedutor.Text = "* Série do redutor:";

            this.txtNumeroSerieRedutor.DataBindings.Add(new Binding("Text", this.bsGNV, "NumeroSerieRedutor", true));
            this.txtNumeroSerieRedutor.Location = new Point(140, 155);
            this.txtNumeroSerieRedutor.Name = "txtNumeroSerieRedutor";
            this.txtNumeroSerieRedutor.Size = new Size(280, 20);
            this.txtNumeroSerieRedutor.TabIndex = 6;

            lblOutrosComponentes.AutoSize = true;
            lblOutrosComponentes.Location = new Point(10, 186);
            lblOutrosComponentes.Text = "Outros componentes:";

            this.txtOutrosComponentes.DataBindings.Add(new Binding("Text", this.bsGNV, "OutrosComponentes", true));
            this.txtOutrosComponentes.Location = new Point(140, 182);
            this.txtOutrosComponentes.Name = "txtOutrosComponentes";
            this.txtOutrosComponentes.Size = new Size(280, 20);
            this.txtOutrosComponentes.TabIndex = 7;

            this.grpGNVInstalador.Controls.Add(lblInstaladorGNV);
            this.grpGNVInstalador.Controls.Add(this.txtInstaladorGNV);
            this.grpGNVInstalador.Controls.Add(this.btnBuscarInstaladorGNV);
            this.grpGNVInstalador.Controls.Add(lblAtestadoQualidade);
            this.grpGNVInstalador.Controls.Add(this.txtAtestadoQualidade);
            this.grpGNVInstalador.Controls.Add(lblNumeroSelo);
            this.grpGNVInstalador.Controls.Add(this.txtNumeroSelo);
            this.grpGNVInstalador.Controls.Add(lblProximaInspecaoGNV);
            this.grpGNVInstalador.Controls.Add(this.dtpProximaInspecaoGNV);
            this.grpGNVInstalador.Location = new Point(448, 6);
            this.grpGNVInstalador.Name = "grpGNVInstalador";
            this.grpGNVInstalador.Size = new Size(438, 215);
            this.grpGNVInstalador.TabIndex = 1;
            this.grpGNVInstalador.Text = "Instalador";

            lblInstaladorGNV.AutoSize = true;
            lblInstaladorGNV.Location = new Point(10, 24);
            lblInstaladorGNV.Text = "* Instalador:";

            this.txtInstaladorGNV.DataBindings.Add(new Binding("Text", this.bsGNV, "Instalador", true));
            this.txtInstaladorGNV.Location = new Point(140, 20);
            this.txtInstaladorGNV.Name = "txtInstaladorGNV";
            this.txtInstaladorGNV.Size = new Size(260, 20);
            this.txtInstaladorGNV.Leave += new System.EventHandler(this.txtInstaladorGNV_Leave);

            this.btnBuscarInstaladorGNV.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnBuscarInstaladorGNV.BackgroundImageLayout = ImageLayout.None;
            this.btnBuscarInstaladorGNV.FlatAppearance.BorderSize = 0;
            this.btnBuscarInstaladorGNV.FlatStyle = FlatStyle.Flat;
            this.btnBuscarInstaladorGNV.Location = new Point(406, 19);
            this.btnBuscarInstaladorGNV.Name = "btnBuscarInstaladorGNV";
            this.btnBuscarInstaladorGNV.Size = new Size(22, 22);
            this.btnBuscarInstaladorGNV.TabIndex = 1;
            this.btnBuscarInstaladorGNV.Click += new System.EventHandler(this.btnBuscarInstaladorGNV_Click);

            lblAtestadoQualidade.AutoSize = true;
            lblAtestadoQualidade.Location = new Point(10, 51);
            lblAtestadoQualidade.Text = "Atestado qualidade:";

            this.txtAtestadoQualidade.DataBindings.Add(new Binding("Text", this.bsGNV, "AtestadoQualidade", true));
            this.txtAtestadoQualidade.Location = new Point(140, 47);
            this.txtAtestadoQualidade.Name = "txtAtestadoQualidade";
            this.txtAtestadoQualidade.Size = new Size(260, 20);
            this.txtAtestadoQualidade.TabIndex = 2;

            lblNumeroSelo.AutoSize = true;
            lblNumeroSelo.Location = new Point(10, 78);
            lblNumeroSelo.Text = "Número do selo:";

            this.txtNumeroSelo.DataBindings.Add(new Binding("Text", this.bsGNV, "NumeroSelo", true));
            this.txtNumeroSelo.Location = new Point(140, 74);
            this.txtNumeroSelo.Name = "txtNumeroSelo";
            this.txtNumeroSelo.Size = new Size(130, 20);
            this.txtNumeroSelo.TabIndex = 3;

            lblProximaInspecaoGNV.AutoSize = true;
            lblProximaInspecaoGNV.Location = new Point(10, 105);
            lblProximaInspecaoGNV.Text = "Próxima inspeção:";

            this.dtpProximaInspecaoGNV.DataBindings.Add(new Binding("Value", this.bsGNV, "DataProximaInspecao", true));
            this.dtpProximaInspecaoGNV.Format = DateTimePickerFormat.Short;
            this.dtpProximaInspecaoGNV.Location = new Point(140, 101);
            this.dtpProximaInspecaoGNV.Name = "dtpProximaInspecaoGNV";
            this.dtpProximaInspecaoGNV.TabIndex = 4;

            this.grpCilindros.Controls.Add(this.chkValidarProximaRequalificacao);
            this.grpCilindros.Controls.Add(this.tabControl2);
            this.grpCilindros.Location = new Point(6, 227);
            this.grpCilindros.Name = "grpCilindros";
            this.grpCilindros.Size = new Size(880, 378);
            this.grpCilindros.TabIndex = 2;
            this.grpCilindros.Text = "Cilindros e componentes";

            this.chkValidarProximaRequalificacao.AutoSize = true;
            this.chkValidarProximaRequalificacao.DataBindings.Add(new Binding("Checked", this.bsGNV, "ValidarProximaRequalificacaoCilindros", true));
            this.chkValidarProximaRequalificacao.Location = new Point(10, 18);
            this.chkValidarProximaRequalificacao.Name = "chkValidarProximaRequalificacao";
            this.chkValidarProximaRequalificacao.Text = "Validar a próxima requalificação dos cilindros (5 anos) e a validade (20 anos)";

            this.tabControl2.Controls.Add(this.tbpCilindros);
            this.tabControl2.Controls.Add(this.tbpComponentes);
            this.tabControl2.Location = new Point(6, 42);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(868, 330);
            this.tabControl2.TabIndex = 1;

            this.tbpCilindros.Controls.Add(this.grdCilindrosGNV);
            this.tbpCilindros.Controls.Add(this.navCilindrosGNV);
            this.tbpCilindros.Name = "tbpCilindros";
            this.tbpCilindros.Text = "Cilindros";

            this.tbpComponentes.Controls.Add(this.grdComponentes);
            this.tbpComponentes.Controls.Add(this.navComponentesGNV);
            this.tbpComponentes.Name = "tbpComponentes";
            this.tbpComponentes.TabIndex = 1;
            this.tbpComponentes.Text = "Componentes";

            this.cmnMarca.DataPropertyName = "Marca";
            this.cmnMarca.HeaderText = "Marca";
            this.cmnMarca.Name = "cmnMarca";

            this.cmnNumeroSerie.DataPropertyName = "NumeroSerie";
            this.cmnNumeroSerie.HeaderText = "Número de Série";
            this.cmnNumeroSerie.Name = "cmnNumeroSerie";

            this.cmnCertificado.DataPropertyName = "Certificado";
            this.cmnCertificado.HeaderText = "Certificado";
            this.cmnCertificado.Name = "cmnCertificado";

            this.cmnFabricacao.DataPropertyName = "Fabricacao";
            this.cmnFabricacao.HeaderText = "Fabricação";
            this.cmnFabricacao.Name = "cmnFabricacao";

            this.cmnUltimaRequalificacao.DataPropertyName = "UltimaRequalificacao";
            this.cmnUltimaRequalificacao.HeaderText = "Última Requalificação";
            this.cmnUltimaRequalificacao.Name = "cmnUltimaRequalificacao";

            this.cmnProximaRequalificacao.DataPropertyName = "ProximaRequalificacao";
            this.cmnProximaRequalificacao.HeaderText = "Próxima Requalificação";
            this.cmnProximaRequalificacao.Name = "cmnProximaRequalificacao";

            this.cmnCapacidade.DataPropertyName = "CapacidadeVolumetrica";
            this.cmnCapacidade.HeaderText = "Capacidade (l)";
            this.cmnCapacidade.Name = "cmnCapacidade";

            this.grdCilindrosGNV.Columns.AddRange(new DataGridViewColumn[] {
             this.cmnMarca, this.cmnNumeroSerie, this.cmnCertificado, this.cmnFabricacao, this.cmnUltimaRequalificacao, this.cmnProximaRequalificacao, this.cmnCapacidade});
            this.grdCilindrosGNV.AllowUserToAddRows = false;
            this.grdCilindrosGNV.AutoGenerateColumns = false;
            this.grdCilindrosGNV.DataSource = this.bsCilindros;
            this.grdCilindrosGNV.Dock = DockStyle.Fill;
            this.grdCilindrosGNV.Name = "grdCilindrosGNV";
            this.grdCilindrosGNV.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdCilindrosGNV_CellFormatting);
            this.grdCilindrosGNV.DataError += new DataGridViewDataErrorEventHandler(this.grdCilindrosGNV_DataError);

            this.navCilindrosGNV.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.btnDuplicarCilindro});
            this.navCilindrosGNV.AddNewItem = this.bindingNavigatorAddNewItem;
            this.navCilindrosGNV.BindingSource = this.bsCilindros;
            this.navCilindrosGNV.CountItem = this.bindingNavigatorCountItem;
            this.navCilindrosGNV.DeleteItem = this.bindingNavigatorDeleteItem;
            this.navCilindrosGNV.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.navCilindrosGNV.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.navCilindrosGNV.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.navCilindrosGNV.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.navCilindrosGNV.Name = "navCilindrosGNV";
            this.navCilindrosGNV.PositionItem = this.bindingNavigatorPositionItem;
            this.navCilindrosGNV.TabIndex = 1;
            this.navCilindrosGNV.Text = "navCilindrosGNV";

            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.Text = "|<";

            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.Text = "<";

            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";

            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";

            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Text = "de {0}";

            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";

            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.Text = ">";

            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.Text = ">|";

            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";

            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Text = "Adicionar";

            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Text = "Excluir";

            this.btnDuplicarCilindro.Name = "btnDuplicarCilindro";
            this.btnDuplicarCilindro.Text = "Duplicar cilindro";
            this.btnDuplicarCilindro.Click += new System.EventHandler(this.btnDuplicarCilindro_Click);

            this.NumeroComponente.DataPropertyName = "NumeroComponente";
            this.NumeroComponente.HeaderText = "Número";
            this.NumeroComponente.Name = "NumeroComponente";

            this.Componente.DataPropertyName = "Componente";
            this.Componente.HeaderText = "Componente";
            this.Componente.Name = "Componente";

            this.MarcaModelo.DataPropertyName = "MarcaModelo";
            this.MarcaModelo.HeaderText = "Marca/Modelo";
            this.MarcaModelo.Name = "MarcaModelo";

            this.dataGridViewTextBoxColumn2.DataPropertyName = "NumeroSerie";
            this.dataGridViewTextBoxColumn2.HeaderText = "Número de Série";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";

            this.CertificadoSBAC.DataPropertyName = "CertificadoSBAC";
            this.CertificadoSBAC.HeaderText = "Certificado SBAC";
            this.CertificadoSBAC.Name = "CertificadoSBAC";

            this.grdComponentes.Columns.AddRange(new DataGridViewColumn[] {
             this.NumeroComponente, this.Componente, this.MarcaModelo, this.dataGridViewTextBoxColumn2, this.CertificadoSBAC});
            this.grdComponentes.AllowUserToAddRows = false;
            this.grdComponentes.AutoGenerateColumns = false;
            this.grdComponentes.DataSource = this.bsComponentesGNV;
            this.grdComponentes.Dock = DockStyle.Fill;
            this.grdComponentes.Name = "grdComponentes";

            this.navComponentesGNV.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton7});
            this.navComponentesGNV.AddNewItem = this.toolStripButton1;
            this.navComponentesGNV.BindingSource = this.bsComponentesGNV;
            this.navComponentesGNV.CountItem = this.toolStripLabel1;
            this.navComponentesGNV.DeleteItem = this.toolStripButton2;
            this.navComponentesGNV.MoveFirstItem = this.toolStripButton3;
            this.navComponentesGNV.MoveLastItem = this.toolStripButton6;
            this.navComponentesGNV.MoveNextItem = this.toolStripButton5;
            this.navComponentesGNV.MovePreviousItem = this.toolStripButton4;
            this.navComponentesGNV.Name = "navComponentesGNV";
            this.navComponentesGNV.PositionItem = this.toolStripTextBox1;
            this.navComponentesGNV.TabIndex = 1;
            this.navComponentesGNV.Text = "navComponentesGNV";

            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "|<";

            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "<";

            this.toolStripSeparator1.Name = "toolStripSeparator1";

            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(50, 23);
            this.toolStripTextBox1.Text = "0";

            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "de {0}";

            this.toolStripSeparator2.Name = "toolStripSeparator2";

            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = ">";

            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = ">|";

            this.toolStripSeparator3.Name = "toolStripSeparator3";

            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Adicionar";

            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Excluir";

            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Componentes padrão";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);

            this.grpSinistro.Controls.Add(lblTipoMonta);
            this.grpSinistro.Controls.Add(this.cmbTipoMonta);
            this.grpSinistro.Controls.Add(lblUFOrigem);
            this.grpSinistro.Controls.Add(this.cmbUFOrigem);
            this.grpSinistro.Controls.Add(lblBOSimilar);
            this.grpSinistro.Controls.Add(this.txtBOSimilar);
            this.grpSinistro.Controls.Add(lblNotaFiscalCompra);
            this.grpSinistro.Controls.Add(this.txtNotaFiscalCompra);
            this.grpSinistro.Controls.Add(lblNotaFiscalReparo);
            this.grpSinistro.Controls.Add(this.txtNotaFiscalReparo);
            this.grpSinistro.Location = new Point(6, 6);
            this.grpSinistro.Name = "grpSinistro";
            this.grpSinistro.Size = new Size(880, 160);
            this.grpSinistro.Text = "Dados do sinistro";

            lblTipoMonta.AutoSize = true;
            lblTipoMonta.Location = new Point(10, 24);
            lblTipoMonta.Text = "* Tipo de monta:";

            this.cmbTipoMonta.DataBindings.Add(new Binding("SelectedValue", this.bsSinistro, "Monta", true));
            // With nothing selected the damage level is written as none (zero), which an enum can hold.
            this.cmbTipoMonta.DataBindings["SelectedValue"].DataSourceNullValue = default(ZenvaTro.OIC.Negocio.Enums.TipoMonta);
            this.cmbTipoMonta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoMonta.Location = new Point(165, 20);
            this.cmbTipoMonta.Name = "cmbTipoMonta";
            this.cmbTipoMonta.Size = new Size(200, 21);

            lblUFOrigem.AutoSize = true;
            lblUFOrigem.Location = new Point(10, 51);
            lblUFOrigem.Text = "UF de origem:";

            this.cmbUFOrigem.DataBindings.Add(new Binding("SelectedItem", this.bsSinistro, "UFOrigem", true));
            this.cmbUFOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUFOrigem.Location = new Point(165, 47);
            this.cmbUFOrigem.Name = "cmbUFOrigem";
            this.cmbUFOrigem.Size = new Size(80, 21);
            this.cmbUFOrigem.TabIndex = 1;

            lblBOSimilar.AutoSize = true;
            lblBOSimilar.Location = new Point(10, 78);
            lblBOSimilar.Text = "BO ou similar:";

            this.txtBOSimilar.DataBindings.Add(new Binding("Text", this.bsSinistro, "BOSimilar", true));
            this.txtBOSimilar.Location = new Point(165, 74);
            this.txtBOSimilar.Name = "txtBOSimilar";
            this.txtBOSimilar.Size = new Size(290, 20);
            this.txtBOSimilar.TabIndex = 2;

            lblNotaFiscalCompra.AutoSize = true;
            lblNotaFiscalCompra.Location = new Point(10, 105);
            lblNotaFiscalCompra.Text = "NF de compra:";

            this.txtNotaFiscalCompra.DataBindings.Add(new Binding("Text", this.bsSinistro, "NotaFiscalCompra", true));
            this.txtNotaFiscalCompra.Location = new Point(165, 101);
            this.txtNotaFiscalCompra.Name = "txtNotaFiscalCompra";
            this.txtNotaFiscalCompra.Size = new Size(290, 20);
            this.txtNotaFiscalCompra.TabIndex = 3;

            lblNotaFiscalReparo.AutoSize = true;
            lblNotaFiscalReparo.Location = new Point(10, 132);
            lblNotaFiscalReparo.Text = "NF de reparo:";

            this.txtNotaFiscalReparo.DataBindings.Add(new Binding("Text", this.bsSinistro, "NotaFiscalReparo", true));
            this.txtNotaFiscalReparo.Location = new Point(165, 128);
            this.txtNotaFiscalReparo.Name = "txtNotaFiscalReparo";
            this.txtNotaFiscalReparo.Size = new Size(290, 20);
            this.txtNotaFiscalReparo.TabIndex = 4;

            this.medicoes1.Dock = DockStyle.Fill;
            this.medicoes1.Name = "medicoes1";

            this.lblEscopoAcreditacaoNaoSelecionado.AutoSize = true;
            this.lblEscopoAcreditacaoNaoSelecionado.Location = new Point(10, 10);
            this.lblEscopoAcreditacaoNaoSelecionado.Name = "lblEscopoAcreditacaoNaoSelecionado";
            this.lblEscopoAcreditacaoNaoSelecionado.Text = "Selecione o checklist na aba RI para exibir os testes.";

            this.arvoreTeste1.Dock = DockStyle.Fill;
            this.arvoreTeste1.Name = "arvoreTeste1";

            this.grpFotos.Controls.Add(this.ucFotos);
            this.grpFotos.Dock = DockStyle.Fill;
            this.grpFotos.Name = "grpFotos";
            this.grpFotos.Text = "Fotos do veículo";

            this.ucFotos.Dock = DockStyle.Fill;
            this.ucFotos.Name = "ucFotos";

            this.ucFotosApp.Dock = DockStyle.Fill;
            this.ucFotosApp.Name = "ucFotosApp";

            lblAdicionarProcedimento.AutoSize = true;
            lblAdicionarProcedimento.Location = new Point(10, 10);
            lblAdicionarProcedimento.Text = "Adicionar procedimento:";

            this.cmbProcedimento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProcedimento.Location = new Point(165, 6);
            this.cmbProcedimento.Name = "cmbProcedimento";
            this.cmbProcedimento.Size = new Size(715, 21);
            this.cmbProcedimento.SelectedIndexChanged += new System.EventHandler(this.cmbProcedimento_SelectedIndexChanged);

            lblProcedimentos.AutoSize = true;
            lblProcedimentos.Location = new Point(10, 37);
            lblProcedimentos.Text = "* Procedimentos:";

            this.txtProcedimento.DataBindings.Add(new Binding("Text", this.bsInspecao, "Procedimentos", true));
            this.txtProcedimento.Location = new Point(165, 33);
            this.txtProcedimento.Multiline = true;
            this.txtProcedimento.Name = "txtProcedimento";
            this.txtProcedimento.ScrollBars = ScrollBars.Vertical;
            this.txtProcedimento.Size = new Size(715, 220);
            this.txtProcedimento.TabIndex = 1;

            lblAdicionarObservacao.AutoSize = true;
            lblAdicionarObservacao.Location = new Point(10, 267);
            lblAdicionarObservacao.Text = "Adicionar observação:";

            this.cmbObservacaoPadronizada.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbObservacaoPadronizada.Location = new Point(165, 263);
            this.cmbObservacaoPadronizada.Name = "cmbObservacaoPadronizada";
            this.cmbObservacaoPadronizada.Size = new Size(715, 21);
            this.cmbObservacaoPadronizada.TabIndex = 2;
            this.cmbObservacaoPadronizada.SelectedIndexChanged += new System.EventHandler(this.cmbObservacaoPadronizada_SelectedIndexChanged);

            lblObservacao.AutoSize = true;
            lblObservacao.Location = new Point(10, 294);
            lblObservacao.Text = "* Observação:";

            this.txtObservacao.DataBindings.Add(new Binding("Text", this.bsInspecao, "Observacao", true));
            this.txtObservacao.Location = new Point(165, 290);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = ScrollBars.Vertical;
            this.txtObservacao.Size = new Size(715, 312);
            this.txtObservacao.TabIndex = 3;

            this.tbcDocumentos.Controls.Add(this.tabCI);
            this.tbcDocumentos.Controls.Add(this.tabSeloGNV);
            this.tbcDocumentos.Dock = DockStyle.Fill;
            this.tbcDocumentos.Name = "tbcDocumentos";
            this.tbcDocumentos.SelectedIndex = 0;

            this.tabCI.Controls.Add(this.rptViewerCI);
            this.tabCI.Name = "tabCI";
            this.tabCI.Text = "RI";

            this.rptViewerCI.Dock = DockStyle.Fill;
            this.rptViewerCI.Name = "rptViewerCI";

            this.tabSeloGNV.Controls.Add(this.rptViewerGnv);
            this.tabSeloGNV.Name = "tabSeloGNV";
            this.tabSeloGNV.TabIndex = 1;
            this.tabSeloGNV.Text = "Selo GNV";

            this.rptViewerGnv.Dock = DockStyle.Fill;
            this.rptViewerGnv.Name = "rptViewerGnv";

            this.grpEdicaoAtual.Controls.Add(this.chkCorrecao);
            this.grpEdicaoAtual.Controls.Add(this.chkAcrescimo);
            this.grpEdicaoAtual.Controls.Add(this.lblDataHoraEdicaoAtual);
            this.grpEdicaoAtual.Controls.Add(this.label32);
            this.grpEdicaoAtual.Controls.Add(this.txtDetalhamento);
            this.grpEdicaoAtual.Controls.Add(lblObservacaoEdicao);
            this.grpEdicaoAtual.Controls.Add(this.txtObservacaoEdicao);
            this.grpEdicaoAtual.Location = new Point(6, 6);
            this.grpEdicaoAtual.Name = "grpEdicaoAtual";
            this.grpEdicaoAtual.Size = new Size(880, 200);
            this.grpEdicaoAtual.Text = "Edição atual";

            this.chkCorrecao.AutoSize = true;
            this.chkCorrecao.DataBindings.Add(new Binding("Checked", this.bsEdicao, "Correcao", true));
            this.chkCorrecao.Location = new Point(165, 18);
            this.chkCorrecao.Name = "chkCorrecao";
            this.chkCorrecao.Text = "Correção";

            this.chkAcrescimo.AutoSize = true;
            this.chkAcrescimo.DataBindings.Add(new Binding("Checked", this.bsEdicao, "Acrescimo", true));
            this.chkAcrescimo.Location = new Point(275, 18);
            this.chkAcrescimo.Name = "chkAcrescimo";
            this.chkAcrescimo.TabIndex = 1;
            this.chkAcrescimo.Text = "Acréscimo";

            this.lblDataHoraEdicaoAtual.AutoSize = true;
            this.lblDataHoraEdicaoAtual.DataBindings.Add(new Binding("Text", this.bsEdicao, "DataHora", true));
            this.lblDataHoraEdicaoAtual.Location = new Point(570, 20);
            this.lblDataHoraEdicaoAtual.Name = "lblDataHoraEdicaoAtual";

            this.label32.AutoSize = true;
            this.label32.Location = new Point(10, 51);
            this.label32.Name = "label32";
            this.label32.Text = "* Detalhamento:";

            this.txtDetalhamento.DataBindings.Add(new Binding("Text", this.bsEdicao, "Detalhamento", true));
            this.txtDetalhamento.Location = new Point(165, 47);
            this.txtDetalhamento.Multiline = true;
            this.txtDetalhamento.Name = "txtDetalhamento";
            this.txtDetalhamento.ScrollBars = ScrollBars.Vertical;
            this.txtDetalhamento.Size = new Size(700, 70);
            this.txtDetalhamento.TabIndex = 2;

            lblObservacaoEdicao.AutoSize = true;
            lblObservacaoEdicao.Location = new Point(10, 127);
            lblObservacaoEdicao.Text = "Observação:";

            this.txtObservacaoEdicao.DataBindings.Add(new Binding("Text", this.bsEdicao, "Observacao", true));
            this.txtObservacaoEdicao.Location = new Point(165, 123);
            this.txtObservacaoEdicao.Multiline = true;
            this.txtObservacaoEdicao.Name = "txtObservacaoEdicao";
            this.txtObservacaoEdicao.ScrollBars = ScrollBars.Vertical;
            this.txtObservacaoEdicao.Size = new Size(700, 70);
            this.txtObservacaoEdicao.TabIndex = 3;

            this.grpEdicoesAnteriores.Controls.Add(this.gridEdicoes);
            this.grpEdicoesAnteriores.Location = new Point(6, 212);
            this.grpEdicoesAnteriores.Name = "grpEdicoesAnteriores";
            this.grpEdicoesAnteriores.Size = new Size(880, 393);
            this.grpEdicoesAnteriores.TabIndex = 1;
            this.grpEdicoesAnteriores.Text = "Edições anteriores";

            this.gridEdicoes.AllowUserToAddRows = false;
            this.gridEdicoes.AllowUserToDeleteRows = false;
            this.gridEdicoes.AutoGenerateColumns = false;
            this.gridEdicoes.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn { DataPropertyName = "DataHora", Width = 130 },
                new DataGridViewCheckBoxColumn { DataPropertyName = "Correcao", Width = 70 },
                new DataGridViewCheckBoxColumn { DataPropertyName = "Acrescimo", Width = 70 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Detalhamento", Width = 300 },
                new DataGridViewTextBoxColumn { DataPropertyName = "Observacao", Width = 250 }});
            this.gridEdicoes.Dock = DockStyle.Fill;
            this.gridEdicoes.Name = "gridEdicoes";
            this.gridEdicoes.ReadOnly = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 720);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastrarCI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Relatório de Inspeção";
            this.FormClosing += new FormClosingEventHandler(this.FormCadastrarCI_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastrarCI_Load);
            this.pnlConteudo.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
