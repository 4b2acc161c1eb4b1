namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    partial class FormCadastrarLaudoSISLIT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblObservacao;
            System.Windows.Forms.Label lblNF;
            System.Windows.Forms.Label lblDataInspecao;
            System.Windows.Forms.Label lblAdicionarObservacaoPadronizada;
            System.Windows.Forms.Label lblCor;
            System.Windows.Forms.Label lblEspecie;
            System.Windows.Forms.Label lblTipoVeiculo;
            System.Windows.Forms.Label lblCombustivel;
            System.Windows.Forms.Label lblCMT;
            System.Windows.Forms.Label lblPBT;
            System.Windows.Forms.Label lblTara;
            System.Windows.Forms.Label lblCilindradas;
            System.Windows.Forms.Label lblPotencia;
            System.Windows.Forms.Label lblUFVeiculo;
            System.Windows.Forms.Label lblAnoModelo;
            System.Windows.Forms.Label lblAnoFabricacao;
            System.Windows.Forms.Label lblCarrocaria;
            System.Windows.Forms.Label lblCapacidadeCarga;
            System.Windows.Forms.Label lblCapacidadePassageiros;
            System.Windows.Forms.Label lblMarcaModelo;
            System.Windows.Forms.Label lblPlaca;
            System.Windows.Forms.Label lblNumeroCSV;
            System.Windows.Forms.Label lblDigitoVerificador;
            System.Windows.Forms.Label lblNumeroEnderecoProprietarioAtual;
            System.Windows.Forms.Label lblComplementoEnderecoProprietarioAtual;
            System.Windows.Forms.Label lblBairroProprietarioAtual;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label lblRotuloCombustivel;
            System.Windows.Forms.Label lblRotuloCor;
            System.Windows.Forms.Label lblRotuloEspecie;
            System.Windows.Forms.Label lblRotuloTipo;
            System.Windows.Forms.Label lblRotuloMarcaModelo;
            System.Windows.Forms.Label lblRotuloPassageiros;
            System.Windows.Forms.Label lblRotuloCapacidadeCarga;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label lblRotuloCMT;
            System.Windows.Forms.Label lblRotuloPBT;
            System.Windows.Forms.Label lblCategoriaVeiculo;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label lblEndereco;
            System.Windows.Forms.Label lblCPF;
            System.Windows.Forms.Label lblProprietario;
            System.Windows.Forms.Label lblCEP;
            System.Windows.Forms.Label lblCNPJ;
            System.Windows.Forms.Label lblEmail;
            System.Windows.Forms.Label lblFax;
            System.Windows.Forms.Label lblFone;
            System.Windows.Forms.Label lblMunicipio;
            System.Windows.Forms.Label lblUF;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastrarLaudoSISLIT));
            this.btnSalvar = new System.Windows.Forms.Button();
            this.bsInspecao = new System.Windows.Forms.BindingSource(this.components);
            this.cmbObservacaoPadronizada = new System.Windows.Forms.ComboBox();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtNF = new System.Windows.Forms.TextBox();
            this.bsVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tbpProprietario = new System.Windows.Forms.TabPage();
            this.grpOS = new System.Windows.Forms.GroupBox();
            this.txtOS = new System.Windows.Forms.TextBox();
            this.lblOS = new System.Windows.Forms.Label();
            this.btnOS = new System.Windows.Forms.Button();
            this.nudValorNF = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.label14 = new System.Windows.Forms.Label();
            this.grpProprietario = new System.Windows.Forms.GroupBox();
            this.dtpDataNascimento = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.lnkSemEndereco = new System.Windows.Forms.LinkLabel();
            this.cmbMunicipioProprietario = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInscricaoMunicipal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.txtNumeroEndereco = new System.Windows.Forms.TextBox();
            this.txtComplementoEndereco = new System.Windows.Forms.TextBox();
            this.txtBairroProprietario = new System.Windows.Forms.TextBox();
            this.btnBuscarBairroProprietarioAtual = new System.Windows.Forms.Button();
            this.lblRGProprietarioAtual = new System.Windows.Forms.Label();
            this.txtRG = new System.Windows.Forms.TextBox();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.btnProprietario = new System.Windows.Forms.Button();
            this.mskCPF = new System.Windows.Forms.MaskedTextBox();
            this.mskCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.mskCEP = new System.Windows.Forms.MaskedTextBox();
            this.btnCEP = new System.Windows.Forms.Button();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.cmbUF = new System.Windows.Forms.ComboBox();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.mskFax = new System.Windows.Forms.MaskedTextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.tbpInconformidade = new System.Windows.Forms.TabPage();
            this.arvoreTeste1 = new ZenvaTro.OIC.Controles.Controles.ArvoreTeste();
            this.tbpCI = new System.Windows.Forms.TabPage();
            this.grpCI = new System.Windows.Forms.GroupBox();
            this.lblRespTecnico = new System.Windows.Forms.Label();
            this.lblInspetor = new System.Windows.Forms.Label();
            this.cmbInspetor = new System.Windows.Forms.ComboBox();
            this.cmbResponsavelTecnico = new System.Windows.Forms.ComboBox();
            this.dtpInspecao = new System.Windows.Forms.DateTimePicker();
            this.tbpDadosEspecificos = new System.Windows.Forms.TabPage();
            this.grpVeiculo = new System.Windows.Forms.GroupBox();
            this.txtMarcaModelo = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.cmbUFVeiculo = new System.Windows.Forms.ComboBox();
            this.nudQtdEixos = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx1 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx2 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx3 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx4 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx5 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.numericUpDownEx6 = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.label7 = new System.Windows.Forms.Label();
            this.nudAnoModelo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudAnoFabricacao = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCor = new System.Windows.Forms.ComboBox();
            this.cmbCombustivel = new System.Windows.Forms.ComboBox();
            this.cmbEspecie = new System.Windows.Forms.ComboBox();
            this.cmbCategoriaVeiculo = new System.Windows.Forms.ComboBox();
            this.cmbCarrocaria = new System.Windows.Forms.ComboBox();
            this.cmbTipoVeiculo = new System.Windows.Forms.ComboBox();
            this.nudPotencia = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCilindradas = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPassageiros = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCMT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudPBT = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudTara = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.nudCapacidadeCarga = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkCalcularCapacidadeCarga = new System.Windows.Forms.CheckBox();
            this.btnMarcaModelo = new System.Windows.Forms.Button();
            this.btnDadosOriginais = new System.Windows.Forms.Button();
            this.lblChassi = new System.Windows.Forms.Label();
            this.grpCSV = new System.Windows.Forms.GroupBox();
            this.mskRenavam = new System.Windows.Forms.MaskedTextBox();
            this.lblRenavam = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.btnCSV = new System.Windows.Forms.Button();
            this.txtNumeroCSV = new System.Windows.Forms.TextBox();
            this.txtDigitoVerificador = new System.Windows.Forms.TextBox();
            this.tbpVeiculo = new System.Windows.Forms.TabPage();
            this.lblCreditos = new System.Windows.Forms.Label();
            this.tbpFotos = new System.Windows.Forms.TabPage();
            this.ucFotos = new ZenvaTro.OIC.Controles.Controles.CertificadoFotos();
            lblObservacao = new System.Windows.Forms.Label();
            lblNF = new System.Windows.Forms.Label();
            lblDataInspecao = new System.Windows.Forms.Label();
            lblAdicionarObservacaoPadronizada = new System.Windows.Forms.Label();
            lblCor = new System.Windows.Forms.Label();
            lblEspecie = new System.Windows.Forms.Label();
            lblTipoVeiculo = new System.Windows.Forms.Label();
            lblCombustivel = new System.Windows.Forms.Label();
            lblCMT = new System.Windows.Forms.Label();
            lblPBT = new System.Windows.Forms.Label();
            lblTara = new System.Windows.Forms.Label();
            lblCilindradas = new System.Windows.Forms.Label();
            lblPotencia = new System.Windows.Forms.Label();
            lblUFVeiculo = new System.Windows.Forms.Label();
            lblAnoModelo = new System.Windows.Forms.Label();
            lblAnoFabricacao = new System.Windows.Forms.Label();
            lblCarrocaria = new System.Windows.Forms.Label();
            lblCapacidadeCarga = new System.Windows.Forms.Label();
            lblCapacidadePassageiros = new System.Windows.Forms.Label();
            lblMarcaModelo = new System.Windows.Forms.Label();
            lblPlaca = new System.Windows.Forms.Label();
            lblNumeroCSV = new System.Windows.Forms.Label();
            lblDigitoVerificador = new System.Windows.Forms.Label();
            lblNumeroEnderecoProprietarioAtual = new System.Windows.Forms.Label();
            lblComplementoEnderecoProprietarioAtual = new System.Windows.Forms.Label();
            lblBairroProprietarioAtual = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblRotuloCombustivel = new System.Windows.Forms.Label();
            lblRotuloCor = new System.Windows.Forms.Label();
            lblRotuloEspecie = new System.Windows.Forms.Label();
            lblRotuloTipo = new System.Windows.Forms.Label();
            lblRotuloMarcaModelo = new System.Windows.Forms.Label();
            lblRotuloPassageiros = new System.Windows.Forms.Label();
            lblRotuloCapacidadeCarga = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lblRotuloCMT = new System.Windows.Forms.Label();
            lblRotuloPBT = new System.Windows.Forms.Label();
            lblCategoriaVeiculo = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblEndereco = new System.Windows.Forms.Label();
            lblCPF = new System.Windows.Forms.Label();
            lblProprietario = new System.Windows.Forms.Label();
            lblCEP = new System.Windows.Forms.Label();
            lblCNPJ = new System.Windows.Forms.Label();
            lblEmail = new System.Windows.Forms.Label();
            lblFax = new System.Windows.Forms.Label();
            lblFone = new System.Windows.Forms.Label();
            lblMunicipio = new System.Windows.Forms.Label();
            lblUF = new System.Windows.Forms.Label();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
            this.tbpProprietario.SuspendLayout();
            this.grpOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorNF)).BeginInit();
            this.grpProprietario.SuspendLayout();
            this.tbpInconformidade.SuspendLayout();
            this.tbpCI.SuspendLayout();
            this.grpCI.SuspendLayout();
            this.grpVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdEixos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).BeginInit();
            this.grpCSV.SuspendLayout();
            this.tbpVeiculo.SuspendLayout();
            this.tbpFotos.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Size = new System.Drawing.Size(531, 50);
            this.lblTitulo.Text = "Cadastro de Laudo SISLIT";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(804, 523);
            this.pnlControles.TabIndex = 1;
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.lblObrigatorio);
            this.pnlRodape.Controls.Add(this.btnSalvar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 573);
            this.pnlRodape.Size = new System.Drawing.Size(804, 33);
            this.pnlRodape.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpVeiculo);
            this.tabControl1.Controls.Add(this.tbpProprietario);
            this.tabControl1.Controls.Add(this.tbpCI);
            this.tabControl1.Controls.Add(this.tbpFotos);
            this.tabControl1.Controls.Add(this.tbpInconformidade);
            this.tabControl1.Size = new System.Drawing.Size(804, 523);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Controls.Add(this.lblCreditos);
            this.pnlCabecalho.Size = new System.Drawing.Size(804, 50);
            this.pnlCabecalho.TabIndex = 0;
            this.pnlCabecalho.Controls.SetChildIndex(this.lblTitulo, 0);
            this.pnlCabecalho.Controls.SetChildIndex(this.lblCreditos, 0);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(804, 606);
            // 
            // lblObservacao
            // 
            lblObservacao.AutoSize = true;
            lblObservacao.Location = new System.Drawing.Point(63, 130);
            lblObservacao.Name = "lblObservacao";
            lblObservacao.Size = new System.Drawing.Size(70, 13);
            lblObservacao.TabIndex = 8;
            lblObservacao.Text = "Observação:";
            // 
            // lblNF
            // 
            lblNF.AutoSize = true;
            lblNF.Location = new System.Drawing.Point(491, 28);
            lblNF.Name = "lblNF";
            lblNF.Size = new System.Drawing.Size(32, 13);
            lblNF.TabIndex = 3;
            lblNF.Text = "* NF:";
            // 
            // lblDataInspecao
            // 
            lblDataInspecao.AutoSize = true;
            lblDataInspecao.Location = new System.Drawing.Point(26, 24);
            lblDataInspecao.Name = "lblDataInspecao";
            lblDataInspecao.Size = new System.Drawing.Size(107, 13);
            lblDataInspecao.TabIndex = 0;
            lblDataInspecao.Text = "* Data da Inspeção:";
            // 
            // lblAdicionarObservacaoPadronizada
            // 
            lblAdicionarObservacaoPadronizada.Location = new System.Drawing.Point(139, 86);
            lblAdicionarObservacaoPadronizada.Name = "lblAdicionarObservacaoPadronizada";
            lblAdicionarObservacaoPadronizada.Size = new System.Drawing.Size(189, 13);
            lblAdicionarObservacaoPadronizada.TabIndex = 6;
            lblAdicionarObservacaoPadronizada.Text = "Adicionar Observação Padronizada:";
            // 
            // lblCor
            // 
            lblCor.AutoSize = true;
            lblCor.Location = new System.Drawing.Point(145, 157);
            lblCor.Name = "lblCor";
            lblCor.Size = new System.Drawing.Size(36, 13);
            lblCor.TabIndex = 11;
            // 
            // lblEspecie
            // 
            lblEspecie.AutoSize = true;
            lblEspecie.Location = new System.Drawing.Point(125, 99);
            lblEspecie.Name = "lblEspecie";
            lblEspecie.Size = new System.Drawing.Size(56, 13);
            lblEspecie.TabIndex = 3;
            // 
            // lblTipoVeiculo
            // 
            lblTipoVeiculo.AutoSize = true;
            lblTipoVeiculo.Location = new System.Drawing.Point(494, 99);
            lblTipoVeiculo.Name = "lblTipoVeiculo";
            lblTipoVeiculo.Size = new System.Drawing.Size(40, 13);
            lblTipoVeiculo.TabIndex = 5;
            // 
            // lblCombustivel
            // 
            lblCombustivel.AutoSize = true;
            lblCombustivel.Location = new System.Drawing.Point(453, 128);
            lblCombustivel.Name = "lblCombustivel";
            lblCombustivel.Size = new System.Drawing.Size(81, 13);
            lblCombustivel.TabIndex = 9;
            // 
            // lblCMT
            // 
            lblCMT.AutoSize = true;
            lblCMT.Location = new System.Drawing.Point(467, 247);
            lblCMT.Name = "lblCMT";
            lblCMT.Size = new System.Drawing.Size(67, 13);
            lblCMT.TabIndex = 25;
            // 
            // lblPBT
            // 
            lblPBT.AutoSize = true;
            lblPBT.Location = new System.Drawing.Point(118, 277);
            lblPBT.Name = "lblPBT";
            lblPBT.Size = new System.Drawing.Size(63, 13);
            lblPBT.TabIndex = 27;
            lblPBT.Tag = "";
            // 
            // lblTara
            // 
            lblTara.AutoSize = true;
            lblTara.Location = new System.Drawing.Point(468, 277);
            lblTara.Name = "lblTara";
            lblTara.Size = new System.Drawing.Size(66, 13);
            lblTara.TabIndex = 29;
            // 
            // lblCilindradas
            // 
            lblCilindradas.AutoSize = true;
            lblCilindradas.Location = new System.Drawing.Point(78, 217);
            lblCilindradas.Name = "lblCilindradas";
            lblCilindradas.Size = new System.Drawing.Size(103, 13);
            lblCilindradas.TabIndex = 19;
            // 
            // lblPotencia
            // 
            lblPotencia.AutoSize = true;
            lblPotencia.Location = new System.Drawing.Point(453, 217);
            lblPotencia.Name = "lblPotencia";
            lblPotencia.Size = new System.Drawing.Size(81, 13);
            lblPotencia.TabIndex = 21;
            // 
            // lblUFVeiculo
            // 
            lblUFVeiculo.AutoSize = true;
            lblUFVeiculo.Location = new System.Drawing.Point(502, 157);
            lblUFVeiculo.Name = "lblUFVeiculo";
            lblUFVeiculo.Size = new System.Drawing.Size(32, 13);
            lblUFVeiculo.TabIndex = 13;
            // 
            // lblAnoModelo
            // 
            lblAnoModelo.AutoSize = true;
            lblAnoModelo.Location = new System.Drawing.Point(452, 187);
            lblAnoModelo.Name = "lblAnoModelo";
            lblAnoModelo.Size = new System.Drawing.Size(82, 13);
            lblAnoModelo.TabIndex = 17;
            // 
            // lblAnoFabricacao
            // 
            lblAnoFabricacao.AutoSize = true;
            lblAnoFabricacao.Location = new System.Drawing.Point(81, 187);
            lblAnoFabricacao.Name = "lblAnoFabricacao";
            lblAnoFabricacao.Size = new System.Drawing.Size(100, 13);
            lblAnoFabricacao.TabIndex = 15;
            // 
            // lblCarrocaria
            // 
            lblCarrocaria.AutoSize = true;
            lblCarrocaria.Location = new System.Drawing.Point(111, 128);
            lblCarrocaria.Name = "lblCarrocaria";
            lblCarrocaria.Size = new System.Drawing.Size(70, 13);
            lblCarrocaria.TabIndex = 7;
            // 
            // lblCapacidadeCarga
            // 
            lblCapacidadeCarga.AutoSize = true;
            lblCapacidadeCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCapacidadeCarga.Location = new System.Drawing.Point(69, 307);
            lblCapacidadeCarga.Name = "lblCapacidadeCarga";
            lblCapacidadeCarga.Size = new System.Drawing.Size(112, 13);
            lblCapacidadeCarga.TabIndex = 31;
            // 
            // lblCapacidadePassageiros
            // 
            lblCapacidadePassageiros.AutoSize = true;
            lblCapacidadePassageiros.Location = new System.Drawing.Point(103, 247);
            lblCapacidadePassageiros.Name = "lblCapacidadePassageiros";
            lblCapacidadePassageiros.Size = new System.Drawing.Size(78, 13);
            lblCapacidadePassageiros.TabIndex = 23;
            // 
            // lblMarcaModelo
            // 
            lblMarcaModelo.AutoSize = true;
            lblMarcaModelo.Location = new System.Drawing.Point(89, 70);
            lblMarcaModelo.Name = "lblMarcaModelo";
            lblMarcaModelo.Size = new System.Drawing.Size(92, 13);
            lblMarcaModelo.TabIndex = 0;
            // 
            // lblPlaca
            // 
            lblPlaca.AutoSize = true;
            lblPlaca.Location = new System.Drawing.Point(145, 29);
            lblPlaca.Name = "lblPlaca";
            lblPlaca.Size = new System.Drawing.Size(36, 13);
            lblPlaca.TabIndex = 0;
            // 
            // lblNumeroCSV
            // 
            lblNumeroCSV.AutoSize = true;
            lblNumeroCSV.Location = new System.Drawing.Point(130, 29);
            lblNumeroCSV.Name = "lblNumeroCSV";
            lblNumeroCSV.Size = new System.Drawing.Size(51, 13);
            lblNumeroCSV.TabIndex = 0;
            // 
            // lblDigitoVerificador
            // 
            lblDigitoVerificador.AutoSize = true;
            lblDigitoVerificador.Location = new System.Drawing.Point(275, 29);
            lblDigitoVerificador.Name = "lblDigitoVerificador";
            lblDigitoVerificador.Size = new System.Drawing.Size(11, 13);
            lblDigitoVerificador.TabIndex = 2;
            // 
            // lblNumeroEnderecoProprietarioAtual
            // 
            lblNumeroEnderecoProprietarioAtual.AutoSize = true;
            lblNumeroEnderecoProprietarioAtual.Location = new System.Drawing.Point(157, 208);
            lblNumeroEnderecoProprietarioAtual.Name = "lblNumeroEnderecoProprietarioAtual";
            lblNumeroEnderecoProprietarioAtual.Size = new System.Drawing.Size(59, 13);
            lblNumeroEnderecoProprietarioAtual.TabIndex = 20;
            lblNumeroEnderecoProprietarioAtual.Text = "* Número:";
            lblNumeroEnderecoProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblComplementoEnderecoProprietarioAtual
            // 
            lblComplementoEnderecoProprietarioAtual.AutoSize = true;
            lblComplementoEnderecoProprietarioAtual.Location = new System.Drawing.Point(442, 208);
            lblComplementoEnderecoProprietarioAtual.Name = "lblComplementoEnderecoProprietarioAtual";
            lblComplementoEnderecoProprietarioAtual.Size = new System.Drawing.Size(82, 13);
            lblComplementoEnderecoProprietarioAtual.TabIndex = 22;
            lblComplementoEnderecoProprietarioAtual.Text = "Complemento:";
            lblComplementoEnderecoProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBairroProprietarioAtual
            // 
            lblBairroProprietarioAtual.AutoSize = true;
            lblBairroProprietarioAtual.Location = new System.Drawing.Point(475, 173);
            lblBairroProprietarioAtual.Name = "lblBairroProprietarioAtual";
            lblBairroProprietarioAtual.Size = new System.Drawing.Size(48, 13);
            lblBairroProprietarioAtual.TabIndex = 17;
            lblBairroProprietarioAtual.Text = "* Bairro:";
            lblBairroProprietarioAtual.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(132, 37);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 0;
            label2.Text = "* Placa:";
            // 
            // lblRotuloCombustivel
            // 
            lblRotuloCombustivel.AutoSize = true;
            lblRotuloCombustivel.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCombustivel.Location = new System.Drawing.Point(443, 117);
            lblRotuloCombustivel.Name = "lblRotuloCombustivel";
            lblRotuloCombustivel.Size = new System.Drawing.Size(81, 13);
            lblRotuloCombustivel.TabIndex = 9;
            lblRotuloCombustivel.Text = "* Combustível:";
            this.toolTip2.SetToolTip(lblRotuloCombustivel, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloCor
            // 
            lblRotuloCor.AutoSize = true;
            lblRotuloCor.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCor.Location = new System.Drawing.Point(140, 146);
            lblRotuloCor.Name = "lblRotuloCor";
            lblRotuloCor.Size = new System.Drawing.Size(36, 13);
            lblRotuloCor.TabIndex = 11;
            lblRotuloCor.Text = "* Cor:";
            this.toolTip2.SetToolTip(lblRotuloCor, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloEspecie
            // 
            lblRotuloEspecie.AutoSize = true;
            lblRotuloEspecie.Location = new System.Drawing.Point(120, 86);
            lblRotuloEspecie.Name = "lblRotuloEspecie";
            lblRotuloEspecie.Size = new System.Drawing.Size(56, 13);
            lblRotuloEspecie.TabIndex = 3;
            lblRotuloEspecie.Text = "* Espécie:";
            // 
            // lblRotuloTipo
            // 
            lblRotuloTipo.AutoSize = true;
            lblRotuloTipo.Location = new System.Drawing.Point(484, 86);
            lblRotuloTipo.Name = "lblRotuloTipo";
            lblRotuloTipo.Size = new System.Drawing.Size(41, 13);
            lblRotuloTipo.TabIndex = 6;
            lblRotuloTipo.Text = "* Tipo:";
            // 
            // lblRotuloMarcaModelo
            // 
            lblRotuloMarcaModelo.AutoSize = true;
            lblRotuloMarcaModelo.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloMarcaModelo.Location = new System.Drawing.Point(83, 58);
            lblRotuloMarcaModelo.Name = "lblRotuloMarcaModelo";
            lblRotuloMarcaModelo.Size = new System.Drawing.Size(93, 13);
            lblRotuloMarcaModelo.TabIndex = 0;
            lblRotuloMarcaModelo.Text = "* Marca/Modelo:";
            this.toolTip2.SetToolTip(lblRotuloMarcaModelo, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloPassageiros
            // 
            lblRotuloPassageiros.AutoSize = true;
            lblRotuloPassageiros.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloPassageiros.Location = new System.Drawing.Point(98, 239);
            lblRotuloPassageiros.Name = "lblRotuloPassageiros";
            lblRotuloPassageiros.Size = new System.Drawing.Size(78, 13);
            lblRotuloPassageiros.TabIndex = 23;
            lblRotuloPassageiros.Text = "* Passageiros:";
            this.toolTip2.SetToolTip(lblRotuloPassageiros, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // lblRotuloCapacidadeCarga
            // 
            lblRotuloCapacidadeCarga.AutoSize = true;
            lblRotuloCapacidadeCarga.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCapacidadeCarga.Location = new System.Drawing.Point(458, 270);
            lblRotuloCapacidadeCarga.Name = "lblRotuloCapacidadeCarga";
            lblRotuloCapacidadeCarga.Size = new System.Drawing.Size(66, 13);
            lblRotuloCapacidadeCarga.TabIndex = 29;
            lblRotuloCapacidadeCarga.Text = "* Tara (ton):";
            this.toolTip2.SetToolTip(lblRotuloCapacidadeCarga, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(106, 117);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(70, 13);
            label10.TabIndex = 7;
            label10.Text = "* Carroçaria:";
            // 
            // lblRotuloCMT
            // 
            lblRotuloCMT.AutoSize = true;
            lblRotuloCMT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloCMT.Location = new System.Drawing.Point(457, 239);
            lblRotuloCMT.Name = "lblRotuloCMT";
            lblRotuloCMT.Size = new System.Drawing.Size(68, 13);
            lblRotuloCMT.TabIndex = 25;
            lblRotuloCMT.Text = "* CMT (ton):";
            this.toolTip2.SetToolTip(lblRotuloCMT, "Capacidade Máxima de Tração.");
            // 
            // lblRotuloPBT
            // 
            lblRotuloPBT.AutoSize = true;
            lblRotuloPBT.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRotuloPBT.Location = new System.Drawing.Point(113, 270);
            lblRotuloPBT.Name = "lblRotuloPBT";
            lblRotuloPBT.Size = new System.Drawing.Size(63, 13);
            lblRotuloPBT.TabIndex = 27;
            lblRotuloPBT.Text = "* PBT (ton):";
            this.toolTip2.SetToolTip(lblRotuloPBT, "Peso Bruto Total.");
            // 
            // lblCategoriaVeiculo
            // 
            lblCategoriaVeiculo.AutoSize = true;
            lblCategoriaVeiculo.Location = new System.Drawing.Point(108, 302);
            lblCategoriaVeiculo.Name = "lblCategoriaVeiculo";
            lblCategoriaVeiculo.Size = new System.Drawing.Size(68, 13);
            lblCategoriaVeiculo.TabIndex = 31;
            lblCategoriaVeiculo.Text = "* Categoria:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(443, 208);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(81, 13);
            label6.TabIndex = 21;
            label6.Text = "* Potência (cv):";
            this.toolTip2.SetToolTip(label6, "Deve ser preenchido de acordo com os dados descritos no campo Marca / Modelo do CRLV ou CRV ou nota fiscal.");
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(480, 302);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(44, 13);
            label11.TabIndex = 33;
            label11.Text = "* Eixos:";
            this.toolTip2.SetToolTip(label11, "Quantidade de eixos que o veículo possui.");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(492, 146);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 13);
            label3.TabIndex = 13;
            label3.Text = "* UF:";
            // 
            // lblEndereco
            // 
            lblEndereco.AutoSize = true;
            lblEndereco.Location = new System.Drawing.Point(148, 173);
            lblEndereco.Name = "lblEndereco";
            lblEndereco.Size = new System.Drawing.Size(66, 13);
            lblEndereco.TabIndex = 15;
            lblEndereco.Text = "* Endereço:";
            // 
            // lblCPF
            // 
            lblCPF.AutoSize = true;
            lblCPF.Location = new System.Drawing.Point(177, 74);
            lblCPF.Name = "lblCPF";
            lblCPF.Size = new System.Drawing.Size(37, 13);
            lblCPF.TabIndex = 3;
            lblCPF.Text = "* CPF:";
            // 
            // lblProprietario
            // 
            lblProprietario.AutoSize = true;
            lblProprietario.Location = new System.Drawing.Point(166, 45);
            lblProprietario.Name = "lblProprietario";
            lblProprietario.Size = new System.Drawing.Size(48, 13);
            lblProprietario.TabIndex = 0;
            lblProprietario.Text = "* Nome:";
            // 
            // lblCEP
            // 
            lblCEP.AutoSize = true;
            lblCEP.Location = new System.Drawing.Point(185, 142);
            lblCEP.Name = "lblCEP";
            lblCEP.Size = new System.Drawing.Size(29, 13);
            lblCEP.TabIndex = 11;
            lblCEP.Text = "CEP:";
            // 
            // lblCNPJ
            // 
            lblCNPJ.AutoSize = true;
            lblCNPJ.Location = new System.Drawing.Point(466, 74);
            lblCNPJ.Name = "lblCNPJ";
            lblCNPJ.Size = new System.Drawing.Size(57, 13);
            lblCNPJ.TabIndex = 5;
            lblCNPJ.Text = "ou   CNPJ:";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new System.Drawing.Point(176, 297);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(37, 13);
            lblEmail.TabIndex = 32;
            lblEmail.Text = "Email:";
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.Location = new System.Drawing.Point(495, 268);
            lblFax.Name = "lblFax";
            lblFax.Size = new System.Drawing.Size(27, 13);
            lblFax.TabIndex = 30;
            lblFax.Text = "Fax:";
            // 
            // lblFone
            // 
            lblFone.AutoSize = true;
            lblFone.Location = new System.Drawing.Point(155, 268);
            lblFone.Name = "lblFone";
            lblFone.Size = new System.Drawing.Size(62, 13);
            lblFone.TabIndex = 28;
            lblFone.Text = "* Telefone:";
            // 
            // lblMunicipio
            // 
            lblMunicipio.AutoSize = true;
            lblMunicipio.Location = new System.Drawing.Point(453, 238);
            lblMunicipio.Name = "lblMunicipio";
            lblMunicipio.Size = new System.Drawing.Size(70, 13);
            lblMunicipio.TabIndex = 26;
            lblMunicipio.Text = "* Município:";
            // 
            // lblUF
            // 
            lblUF.AutoSize = true;
            lblUF.Location = new System.Drawing.Point(182, 238);
            lblUF.Name = "lblUF";
            lblUF.Size = new System.Drawing.Size(32, 13);
            lblUF.TabIndex = 24;
            lblUF.Text = "* UF:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.BackColor = System.Drawing.Color.DimGray;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Location = new System.Drawing.Point(648, 2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(156, 28);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "&Salvar SISLIT";
            this.toolTip2.SetToolTip(this.btnSalvar, "Salva os dados informados na UGC e SISLIT.");
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // bsInspecao
            // 
            this.bsInspecao.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoLaudoSISLIT);
            // 
            // cmbObservacaoPadronizada
            // 
            this.cmbObservacaoPadronizada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObservacaoPadronizada.FormattingEnabled = true;
            this.cmbObservacaoPadronizada.Location = new System.Drawing.Point(139, 103);
            this.cmbObservacaoPadronizada.Name = "cmbObservacaoPadronizada";
            this.cmbObservacaoPadronizada.Size = new System.Drawing.Size(562, 21);
            this.cmbObservacaoPadronizada.TabIndex = 7;
            this.toolTip2.SetToolTip(this.cmbObservacaoPadronizada, "Adiciona a observação selecionada no final do campo Observação.");
            this.cmbObservacaoPadronizada.SelectedIndexChanged += new System.EventHandler(this.cmbObservacaoPadronizada_SelectedIndexChanged);
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtObservacao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Observacao", true));
            this.txtObservacao.Location = new System.Drawing.Point(139, 130);
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(561, 316);
            this.txtObservacao.TabIndex = 9;
            this.toolTip2.SetToolTip(this.txtObservacao, "Registros de outros dados relevantes.");
            // 
            // txtNF
            // 
            this.txtNF.BackColor = System.Drawing.SystemColors.Window;
            this.txtNF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroNF", true));
            this.txtNF.ForeColor = System.Drawing.Color.Black;
            this.txtNF.Location = new System.Drawing.Point(529, 23);
            this.txtNF.MaxLength = 30;
            this.txtNF.Name = "txtNF";
            this.txtNF.Size = new System.Drawing.Size(133, 22);
            this.txtNF.TabIndex = 4;
            this.toolTip2.SetToolTip(this.txtNF, "Número da nota fiscal do serviço de inspeção.");
            // 
            // bsVeiculo
            // 
            this.bsVeiculo.AllowNew = false;
            this.bsVeiculo.DataSource = typeof(ZenvaTro.OIC.Negocio.InspecaoVeiculo);
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(11, 8);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Padding = new System.Windows.Forms.Padding(2);
            this.lblObrigatorio.Size = new System.Drawing.Size(158, 17);
            this.lblObrigatorio.TabIndex = 1;
            this.lblObrigatorio.Text = "* Preenchimento obrigatório";
            this.lblObrigatorio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpProprietario
            // 
            this.tbpProprietario.Controls.Add(this.grpOS);
            this.tbpProprietario.Controls.Add(this.grpProprietario);
            this.tbpProprietario.Location = new System.Drawing.Point(4, 22);
            this.tbpProprietario.Name = "tbpProprietario";
            this.tbpProprietario.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProprietario.Size = new System.Drawing.Size(461, 66);
            this.tbpProprietario.TabIndex = 14;
            this.tbpProprietario.Text = "Proprietário";
            this.tbpProprietario.UseVisualStyleBackColor = true;
            // 
            // grpOS
            // 
            this.grpOS.Controls.Add(this.txtOS);
            this.grpOS.Controls.Add(this.lblOS);
            this.grpOS.Controls.Add(this.btnOS);
            this.grpOS.Controls.Add(this.nudValorNF);
            this.grpOS.Controls.Add(this.label14);
            this.grpOS.Controls.Add(this.txtNF);
            this.grpOS.Controls.Add(lblNF);
            this.grpOS.Location = new System.Drawing.Point(4, 8);
            this.grpOS.Name = "grpOS";
            this.grpOS.Size = new System.Drawing.Size(786, 103);
            this.grpOS.TabIndex = 0;
            this.grpOS.TabStop = false;
            this.grpOS.Text = "Ordem de Serviço";
            // 
            // txtOS
            // 
            this.txtOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroOS", true));
            this.txtOS.Location = new System.Drawing.Point(226, 23);
            this.txtOS.MaxLength = 30;
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(93, 22);
            this.txtOS.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtOS, "Número da ordem de serviço.");
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Location = new System.Drawing.Point(122, 28);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(92, 13);
            this.lblOS.TabIndex = 0;
            this.lblOS.Text = "* Ordem Serviço:";
            // 
            // btnOS
            // 
            this.btnOS.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnOS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnOS.FlatAppearance.BorderSize = 0;
            this.btnOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOS.Location = new System.Drawing.Point(325, 23);
            this.btnOS.Name = "btnOS";
            this.btnOS.Size = new System.Drawing.Size(22, 22);
            this.btnOS.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnOS, "Buscar dados da Ordem de Serviço do Módulo Administrativo.");
            this.btnOS.UseVisualStyleBackColor = true;
            this.btnOS.Click += new System.EventHandler(this.btnOS_Click);
            // 
            // nudValorNF
            // 
            this.nudValorNF.AutoSelect = true;
            this.nudValorNF.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "ValorNF", true));
            this.nudValorNF.DecimalPlaces = 2;
            this.nudValorNF.Location = new System.Drawing.Point(226, 57);
            this.nudValorNF.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.nudValorNF.Name = "nudValorNF";
            this.nudValorNF.Size = new System.Drawing.Size(121, 22);
            this.nudValorNF.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(130, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "* Valor NF (R$):";
            // 
            // grpProprietario
            // 
            this.grpProprietario.Controls.Add(this.dtpDataNascimento);
            this.grpProprietario.Controls.Add(this.label12);
            this.grpProprietario.Controls.Add(this.lnkSemEndereco);
            this.grpProprietario.Controls.Add(this.cmbMunicipioProprietario);
            this.grpProprietario.Controls.Add(this.label5);
            this.grpProprietario.Controls.Add(this.txtInscricaoMunicipal);
            this.grpProprietario.Controls.Add(this.label4);
            this.grpProprietario.Controls.Add(this.txtInscricaoEstadual);
            this.grpProprietario.Controls.Add(lblNumeroEnderecoProprietarioAtual);
            this.grpProprietario.Controls.Add(this.txtNumeroEndereco);
            this.grpProprietario.Controls.Add(lblComplementoEnderecoProprietarioAtual);
            this.grpProprietario.Controls.Add(this.txtComplementoEndereco);
            this.grpProprietario.Controls.Add(lblBairroProprietarioAtual);
            this.grpProprietario.Controls.Add(this.txtBairroProprietario);
            this.grpProprietario.Controls.Add(this.btnBuscarBairroProprietarioAtual);
            this.grpProprietario.Controls.Add(this.lblRGProprietarioAtual);
            this.grpProprietario.Controls.Add(this.txtRG);
            this.grpProprietario.Controls.Add(lblProprietario);
            this.grpProprietario.Controls.Add(this.txtProprietario);
            this.grpProprietario.Controls.Add(this.btnProprietario);
            this.grpProprietario.Controls.Add(lblCPF);
            this.grpProprietario.Controls.Add(this.mskCPF);
            this.grpProprietario.Controls.Add(lblCNPJ);
            this.grpProprietario.Controls.Add(this.mskCNPJ);
            this.grpProprietario.Controls.Add(lblCEP);
            this.grpProprietario.Controls.Add(this.mskCEP);
            this.grpProprietario.Controls.Add(this.btnCEP);
            this.grpProprietario.Controls.Add(lblEndereco);
            this.grpProprietario.Controls.Add(this.txtEndereco);
            this.grpProprietario.Controls.Add(lblUF);
            this.grpProprietario.Controls.Add(this.cmbUF);
            this.grpProprietario.Controls.Add(lblMunicipio);
            this.grpProprietario.Controls.Add(lblFone);
            this.grpProprietario.Controls.Add(this.mskTelefone);
            this.grpProprietario.Controls.Add(lblFax);
            this.grpProprietario.Controls.Add(this.mskFax);
            this.grpProprietario.Controls.Add(lblEmail);
            this.grpProprietario.Controls.Add(this.txtEmail);
            this.grpProprietario.Location = new System.Drawing.Point(4, 117);
            this.grpProprietario.Name = "grpProprietario";
            this.grpProprietario.Size = new System.Drawing.Size(786, 378);
            this.grpProprietario.TabIndex = 1;
            this.grpProprietario.TabStop = false;
            this.grpProprietario.Text = "Dados do proprietário";
            // 
            // dtpDataNascimento
            // 
            this.dtpDataNascimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "DataNascimento", true));
            this.dtpDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascimento.Location = new System.Drawing.Point(226, 103);
            this.dtpDataNascimento.Name = "dtpDataNascimento";
            this.dtpDataNascimento.Size = new System.Drawing.Size(121, 22);
            this.dtpDataNascimento.TabIndex = 8;
            this.dtpDataNascimento.Value = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(100, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Data de Nascimento:";
            // 
            // lnkSemEndereco
            // 
            this.lnkSemEndereco.AutoSize = true;
            this.lnkSemEndereco.Location = new System.Drawing.Point(386, 142);
            this.lnkSemEndereco.Name = "lnkSemEndereco";
            this.lnkSemEndereco.Size = new System.Drawing.Size(79, 13);
            this.lnkSemEndereco.TabIndex = 14;
            this.lnkSemEndereco.TabStop = true;
            this.lnkSemEndereco.Text = "Sem Endereço";
            this.lnkSemEndereco.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSemEndereco_LinkClicked);
            // 
            // cmbMunicipioProprietario
            // 
            this.cmbMunicipioProprietario.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "Municipio", true));
            this.cmbMunicipioProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Municipio", true));
            this.cmbMunicipioProprietario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMunicipioProprietario.FormattingEnabled = true;
            this.cmbMunicipioProprietario.Location = new System.Drawing.Point(530, 234);
            this.cmbMunicipioProprietario.Name = "cmbMunicipioProprietario";
            this.cmbMunicipioProprietario.Size = new System.Drawing.Size(132, 21);
            this.cmbMunicipioProprietario.TabIndex = 27;
            this.toolTip2.SetToolTip(this.cmbMunicipioProprietario, "Município onde está localizado o imóvel do proprietário do veículo.");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(379, 326);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Inscrição Municipal:";
            // 
            // txtInscricaoMunicipal
            // 
            this.txtInscricaoMunicipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscricaoMunicipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "InscricaoMunicipal", true));
            this.txtInscricaoMunicipal.Location = new System.Drawing.Point(494, 321);
            this.txtInscricaoMunicipal.MaxLength = 15;
            this.txtInscricaoMunicipal.Name = "txtInscricaoMunicipal";
            this.txtInscricaoMunicipal.Size = new System.Drawing.Size(168, 22);
            this.txtInscricaoMunicipal.TabIndex = 37;
            this.toolTip2.SetToolTip(this.txtInscricaoMunicipal, "Número da identidade do proprietário.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 326);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Inscrição Estadual:";
            // 
            // txtInscricaoEstadual
            // 
            this.txtInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscricaoEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "InscricaoEstadual", true));
            this.txtInscricaoEstadual.Location = new System.Drawing.Point(226, 321);
            this.txtInscricaoEstadual.MaxLength = 15;
            this.txtInscricaoEstadual.Name = "txtInscricaoEstadual";
            this.txtInscricaoEstadual.Size = new System.Drawing.Size(121, 22);
            this.txtInscricaoEstadual.TabIndex = 35;
            this.toolTip2.SetToolTip(this.txtInscricaoEstadual, "Número da identidade do proprietário.");
            // 
            // txtNumeroEndereco
            // 
            this.txtNumeroEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNumeroEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "NumeroEndereco", true));
            this.txtNumeroEndereco.Location = new System.Drawing.Point(226, 203);
            this.txtNumeroEndereco.MaxLength = 5;
            this.txtNumeroEndereco.Name = "txtNumeroEndereco";
            this.txtNumeroEndereco.Size = new System.Drawing.Size(121, 22);
            this.txtNumeroEndereco.TabIndex = 21;
            this.toolTip2.SetToolTip(this.txtNumeroEndereco, "Número do imóvel do proprietário do veículo.");
            // 
            // txtComplementoEndereco
            // 
            this.txtComplementoEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtComplementoEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplementoEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "ComplementoEndereco", true));
            this.txtComplementoEndereco.Location = new System.Drawing.Point(530, 203);
            this.txtComplementoEndereco.MaxLength = 20;
            this.txtComplementoEndereco.Name = "txtComplementoEndereco";
            this.txtComplementoEndereco.Size = new System.Drawing.Size(132, 22);
            this.txtComplementoEndereco.TabIndex = 23;
            this.toolTip2.SetToolTip(this.txtComplementoEndereco, "Complemento do imóvel do proprietário do veículo.");
            // 
            // txtBairroProprietario
            // 
            this.txtBairroProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBairroProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairroProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Bairro", true));
            this.txtBairroProprietario.Location = new System.Drawing.Point(529, 168);
            this.txtBairroProprietario.MaxLength = 30;
            this.txtBairroProprietario.Name = "txtBairroProprietario";
            this.txtBairroProprietario.Size = new System.Drawing.Size(107, 22);
            this.txtBairroProprietario.TabIndex = 18;
            this.toolTip2.SetToolTip(this.txtBairroProprietario, "Bairro do imóvel do proprietário do veículo.");
            // 
            // btnBuscarBairroProprietarioAtual
            // 
            this.btnBuscarBairroProprietarioAtual.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscarBairroProprietarioAtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscarBairroProprietarioAtual.BackgroundImage")));
            this.btnBuscarBairroProprietarioAtual.FlatAppearance.BorderSize = 0;
            this.btnBuscarBairroProprietarioAtual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarBairroProprietarioAtual.ForeColor = System.Drawing.Color.White;
            this.btnBuscarBairroProprietarioAtual.Location = new System.Drawing.Point(640, 168);
            this.btnBuscarBairroProprietarioAtual.Name = "btnBuscarBairroProprietarioAtual";
            this.btnBuscarBairroProprietarioAtual.Size = new System.Drawing.Size(22, 23);
            this.btnBuscarBairroProprietarioAtual.TabIndex = 19;
            this.toolTip2.SetToolTip(this.btnBuscarBairroProprietarioAtual, "Busca os bairros por munícipio pesquisado");
            this.btnBuscarBairroProprietarioAtual.UseVisualStyleBackColor = false;
            this.btnBuscarBairroProprietarioAtual.Click += new System.EventHandler(this.btnBuscarBairroProprietarioAtual_Click);
            // 
            // lblRGProprietarioAtual
            // 
            this.lblRGProprietarioAtual.AutoSize = true;
            this.lblRGProprietarioAtual.Location = new System.Drawing.Point(491, 108);
            this.lblRGProprietarioAtual.Name = "lblRGProprietarioAtual";
            this.lblRGProprietarioAtual.Size = new System.Drawing.Size(33, 13);
            this.lblRGProprietarioAtual.TabIndex = 9;
            this.lblRGProprietarioAtual.Text = "* RG:";
            // 
            // txtRG
            // 
            this.txtRG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "RG", true));
            this.txtRG.Location = new System.Drawing.Point(530, 103);
            this.txtRG.MaxLength = 12;
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(132, 22);
            this.txtRG.TabIndex = 10;
            this.toolTip2.SetToolTip(this.txtRG, "Número da identidade do proprietário.");
            // 
            // txtProprietario
            // 
            this.txtProprietario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtProprietario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtProprietario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProprietario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Proprietario", true));
            this.txtProprietario.Location = new System.Drawing.Point(226, 40);
            this.txtProprietario.MaxLength = 200;
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.Size = new System.Drawing.Size(411, 22);
            this.txtProprietario.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtProprietario, "Nome do proprietário do veículo.");
            // 
            // btnProprietario
            // 
            this.btnProprietario.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnProprietario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnProprietario.FlatAppearance.BorderSize = 0;
            this.btnProprietario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProprietario.Location = new System.Drawing.Point(640, 40);
            this.btnProprietario.Name = "btnProprietario";
            this.btnProprietario.Size = new System.Drawing.Size(22, 22);
            this.btnProprietario.TabIndex = 2;
            this.toolTip2.SetToolTip(this.btnProprietario, "Buscar dados do proprietário já cadastrado.");
            this.btnProprietario.UseVisualStyleBackColor = true;
            this.btnProprietario.Click += new System.EventHandler(this.btnProprietario_Click);
            // 
            // mskCPF
            // 
            this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "CPF", true));
            this.mskCPF.Location = new System.Drawing.Point(226, 69);
            this.mskCPF.Mask = "999\\.999\\.999-99";
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(121, 22);
            this.mskCPF.TabIndex = 4;
            this.mskCPF.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskCPF, "CPF do proprietário do veículo.");
            // 
            // mskCNPJ
            // 
            this.mskCNPJ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "CNPJ", true));
            this.mskCNPJ.Location = new System.Drawing.Point(530, 69);
            this.mskCNPJ.Mask = "99\\.999\\.999/9999-99";
            this.mskCNPJ.Name = "mskCNPJ";
            this.mskCNPJ.Size = new System.Drawing.Size(132, 22);
            this.mskCNPJ.TabIndex = 6;
            this.mskCNPJ.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskCNPJ, "CNPJ do proprietário do veículo.");
            // 
            // mskCEP
            // 
            this.mskCEP.AllowPromptAsInput = false;
            this.mskCEP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "CEP", true));
            this.mskCEP.Location = new System.Drawing.Point(226, 137);
            this.mskCEP.Mask = "00000-000";
            this.mskCEP.Name = "mskCEP";
            this.mskCEP.ResetOnPrompt = false;
            this.mskCEP.ResetOnSpace = false;
            this.mskCEP.Size = new System.Drawing.Size(121, 22);
            this.mskCEP.TabIndex = 12;
            this.mskCEP.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskCEP, "Código de endereçamento postal (CEP) do imóvel do proprietário do veículo.");
            // 
            // btnCEP
            // 
            this.btnCEP.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnCEP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCEP.FlatAppearance.BorderSize = 0;
            this.btnCEP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCEP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCEP.Location = new System.Drawing.Point(358, 137);
            this.btnCEP.Name = "btnCEP";
            this.btnCEP.Size = new System.Drawing.Size(22, 22);
            this.btnCEP.TabIndex = 13;
            this.btnCEP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip2.SetToolTip(this.btnCEP, "Buscar dados do endereço através do CEP.");
            this.btnCEP.UseVisualStyleBackColor = true;
            this.btnCEP.Click += new System.EventHandler(this.btnCep_Click);
            // 
            // txtEndereco
            // 
            this.txtEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Endereco", true));
            this.txtEndereco.Location = new System.Drawing.Point(226, 168);
            this.txtEndereco.MaxLength = 200;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(239, 22);
            this.txtEndereco.TabIndex = 16;
            this.toolTip2.SetToolTip(this.txtEndereco, "Logradouro, número e complemento do imóvel do proprietário do veículo");
            // 
            // cmbUF
            // 
            this.cmbUF.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "UF", true));
            this.cmbUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "UF", true));
            this.cmbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Location = new System.Drawing.Point(226, 234);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.Size = new System.Drawing.Size(121, 21);
            this.cmbUF.TabIndex = 25;
            this.toolTip2.SetToolTip(this.cmbUF, "UF onde está localizado o imóvel do proprietário do veículo.");
            this.cmbUF.SelectedIndexChanged += new System.EventHandler(this.cmbUF_SelectedIndexChanged);
            // 
            // mskTelefone
            // 
            this.mskTelefone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Telefone", true));
            this.mskTelefone.Location = new System.Drawing.Point(226, 263);
            this.mskTelefone.Mask = "(99) 99999-9999";
            this.mskTelefone.Name = "mskTelefone";
            this.mskTelefone.Size = new System.Drawing.Size(121, 22);
            this.mskTelefone.TabIndex = 29;
            this.mskTelefone.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskTelefone, "Número de telefone do proprietário do veículo.");
            // 
            // mskFax
            // 
            this.mskFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Fax", true));
            this.mskFax.Location = new System.Drawing.Point(530, 263);
            this.mskFax.Mask = "(99) 99999-9999";
            this.mskFax.Name = "mskFax";
            this.mskFax.Size = new System.Drawing.Size(132, 22);
            this.mskFax.TabIndex = 31;
            this.mskFax.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskFax, "Número de fax do proprietário do veículo.");
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "Email", true));
            this.txtEmail.Location = new System.Drawing.Point(226, 292);
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(436, 22);
            this.txtEmail.TabIndex = 33;
            this.toolTip2.SetToolTip(this.txtEmail, "Endereço de e-mail do proprietário do veículo.");
            // 
            // tbpInconformidade
            // 
            this.tbpInconformidade.Controls.Add(this.arvoreTeste1);
            this.tbpInconformidade.Location = new System.Drawing.Point(4, 22);
            this.tbpInconformidade.Name = "tbpInconformidade";
            this.tbpInconformidade.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInconformidade.Size = new System.Drawing.Size(461, 66);
            this.tbpInconformidade.TabIndex = 10;
            this.tbpInconformidade.Text = "Testes";
            this.tbpInconformidade.UseVisualStyleBackColor = true;
            // 
            // arvoreTeste1
            // 
            this.arvoreTeste1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arvoreTeste1.Location = new System.Drawing.Point(3, 3);
            this.arvoreTeste1.MinimumSize = new System.Drawing.Size(388, 177);
            this.arvoreTeste1.Name = "arvoreTeste1";
            this.arvoreTeste1.SaidaTodos = ((System.Collections.Generic.List<ZenvaTro.OIC.Negocio.InspecaoTeste>)(resources.GetObject("arvoreTeste1.SaidaTodos")));
            this.arvoreTeste1.Size = new System.Drawing.Size(455, 177);
            this.arvoreTeste1.TabIndex = 0;
            // 
            // tbpCI
            // 
            this.tbpCI.Controls.Add(this.grpCI);
            this.tbpCI.Location = new System.Drawing.Point(4, 22);
            this.tbpCI.Name = "tbpCI";
            this.tbpCI.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCI.Size = new System.Drawing.Size(461, 66);
            this.tbpCI.TabIndex = 12;
            this.tbpCI.Text = "SISLIT";
            this.tbpCI.UseVisualStyleBackColor = true;
            // 
            // grpCI
            // 
            this.grpCI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCI.Controls.Add(this.lblRespTecnico);
            this.grpCI.Controls.Add(this.lblInspetor);
            this.grpCI.Controls.Add(this.cmbInspetor);
            this.grpCI.Controls.Add(this.cmbResponsavelTecnico);
            this.grpCI.Controls.Add(this.dtpInspecao);
            this.grpCI.Controls.Add(lblAdicionarObservacaoPadronizada);
            this.grpCI.Controls.Add(lblDataInspecao);
            this.grpCI.Controls.Add(this.cmbObservacaoPadronizada);
            this.grpCI.Controls.Add(lblObservacao);
            this.grpCI.Controls.Add(this.txtObservacao);
            this.grpCI.Location = new System.Drawing.Point(6, 6);
            this.grpCI.Name = "grpCI";
            this.grpCI.Size = new System.Drawing.Size(450, 489);
            this.grpCI.TabIndex = 0;
            this.grpCI.TabStop = false;
            this.grpCI.Text = "Dados do LIT";
            // 
            // lblRespTecnico
            // 
            this.lblRespTecnico.AutoSize = true;
            this.lblRespTecnico.Location = new System.Drawing.Point(404, 55);
            this.lblRespTecnico.Name = "lblRespTecnico";
            this.lblRespTecnico.Size = new System.Drawing.Size(87, 13);
            this.lblRespTecnico.TabIndex = 4;
            this.lblRespTecnico.Text = "* Resp. Técnico:";
            // 
            // lblInspetor
            // 
            this.lblInspetor.AutoSize = true;
            this.lblInspetor.Location = new System.Drawing.Point(72, 55);
            this.lblInspetor.Name = "lblInspetor";
            this.lblInspetor.Size = new System.Drawing.Size(61, 13);
            this.lblInspetor.TabIndex = 2;
            this.lblInspetor.Text = "* Inspetor:";
            // 
            // cmbInspetor
            // 
            this.cmbInspetor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "Inspetor", true));
            this.cmbInspetor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspetor.DropDownWidth = 300;
            this.cmbInspetor.FormattingEnabled = true;
            this.cmbInspetor.Location = new System.Drawing.Point(139, 51);
            this.cmbInspetor.Name = "cmbInspetor";
            this.cmbInspetor.Size = new System.Drawing.Size(203, 21);
            this.cmbInspetor.TabIndex = 3;
            this.toolTip2.SetToolTip(this.cmbInspetor, "Pessoa que realizou a inspeção.");
            // 
            // cmbResponsavelTecnico
            // 
            this.cmbResponsavelTecnico.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsInspecao, "ResponsavelTecnico", true));
            this.cmbResponsavelTecnico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResponsavelTecnico.DropDownWidth = 300;
            this.cmbResponsavelTecnico.FormattingEnabled = true;
            this.cmbResponsavelTecnico.Location = new System.Drawing.Point(497, 51);
            this.cmbResponsavelTecnico.Name = "cmbResponsavelTecnico";
            this.cmbResponsavelTecnico.Size = new System.Drawing.Size(203, 21);
            this.cmbResponsavelTecnico.TabIndex = 5;
            this.toolTip2.SetToolTip(this.cmbResponsavelTecnico, "Engenheiro responsável pela ITL.");
            // 
            // dtpInspecao
            // 
            this.dtpInspecao.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsInspecao, "DataInspecao", true));
            this.dtpInspecao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecao.Location = new System.Drawing.Point(139, 19);
            this.dtpInspecao.Name = "dtpInspecao";
            this.dtpInspecao.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecao.TabIndex = 1;
            this.toolTip2.SetToolTip(this.dtpInspecao, "Data/hora de realização da inspeção.");
            // 
            // tbpDadosEspecificos
            // 
            this.tbpDadosEspecificos.Location = new System.Drawing.Point(0, 0);
            this.tbpDadosEspecificos.Name = "tbpDadosEspecificos";
            this.tbpDadosEspecificos.Size = new System.Drawing.Size(200, 100);
            this.tbpDadosEspecificos.TabIndex = 0;
            // 
            // grpVeiculo
            // 
            this.grpVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVeiculo.Controls.Add(this.txtMarcaModelo);
            this.grpVeiculo.Controls.Add(this.button2);
            this.grpVeiculo.Controls.Add(this.cmbUFVeiculo);
            this.grpVeiculo.Controls.Add(label3);
            this.grpVeiculo.Controls.Add(this.nudQtdEixos);
            this.grpVeiculo.Controls.Add(label11);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx1);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx2);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx3);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx4);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx5);
            this.grpVeiculo.Controls.Add(this.numericUpDownEx6);
            this.grpVeiculo.Controls.Add(this.label7);
            this.grpVeiculo.Controls.Add(label6);
            this.grpVeiculo.Controls.Add(this.nudAnoModelo);
            this.grpVeiculo.Controls.Add(this.nudAnoFabricacao);
            this.grpVeiculo.Controls.Add(this.label8);
            this.grpVeiculo.Controls.Add(this.label9);
            this.grpVeiculo.Controls.Add(this.cmbCor);
            this.grpVeiculo.Controls.Add(this.cmbCombustivel);
            this.grpVeiculo.Controls.Add(this.cmbEspecie);
            this.grpVeiculo.Controls.Add(lblCategoriaVeiculo);
            this.grpVeiculo.Controls.Add(this.cmbCategoriaVeiculo);
            this.grpVeiculo.Controls.Add(lblRotuloPBT);
            this.grpVeiculo.Controls.Add(lblRotuloCMT);
            this.grpVeiculo.Controls.Add(label10);
            this.grpVeiculo.Controls.Add(this.cmbCarrocaria);
            this.grpVeiculo.Controls.Add(this.cmbTipoVeiculo);
            this.grpVeiculo.Controls.Add(lblRotuloCapacidadeCarga);
            this.grpVeiculo.Controls.Add(lblRotuloPassageiros);
            this.grpVeiculo.Controls.Add(lblRotuloMarcaModelo);
            this.grpVeiculo.Controls.Add(lblRotuloTipo);
            this.grpVeiculo.Controls.Add(lblRotuloEspecie);
            this.grpVeiculo.Controls.Add(lblRotuloCor);
            this.grpVeiculo.Controls.Add(lblRotuloCombustivel);
            this.grpVeiculo.Location = new System.Drawing.Point(3, 125);
            this.grpVeiculo.Name = "grpVeiculo";
            this.grpVeiculo.Size = new System.Drawing.Size(788, 370);
            this.grpVeiculo.TabIndex = 1;
            this.grpVeiculo.TabStop = false;
            this.grpVeiculo.Text = "Dados atuais do veículo";
            // 
            // txtMarcaModelo
            // 
            this.txtMarcaModelo.AutoSize = true;
            this.txtMarcaModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVeiculo, "Marca", true));
            this.txtMarcaModelo.Location = new System.Drawing.Point(222, 58);
            this.txtMarcaModelo.Name = "txtMarcaModelo";
            this.txtMarcaModelo.Size = new System.Drawing.Size(80, 13);
            this.txtMarcaModelo.TabIndex = 2;
            this.txtMarcaModelo.Text = "marca/modelo";
            this.toolTip2.SetToolTip(this.txtMarcaModelo, "Marca e modelo do veículo.");
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(184, 53);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 1;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip2.SetToolTip(this.button2, "Buscar dados do endereço através do CEP.");
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmbUFVeiculo
            // 
            this.cmbUFVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "UF", true));
            this.cmbUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFVeiculo.DropDownWidth = 152;
            this.cmbUFVeiculo.FormattingEnabled = true;
            this.cmbUFVeiculo.Location = new System.Drawing.Point(530, 142);
            this.cmbUFVeiculo.Name = "cmbUFVeiculo";
            this.cmbUFVeiculo.Size = new System.Drawing.Size(74, 21);
            this.cmbUFVeiculo.TabIndex = 14;
            this.toolTip2.SetToolTip(this.cmbUFVeiculo, "Unidade da federação do veículo.");
            // 
            // nudQtdEixos
            // 
            this.nudQtdEixos.AutoSelect = true;
            this.nudQtdEixos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudQtdEixos.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "NumeroEixos", true));
            this.nudQtdEixos.Location = new System.Drawing.Point(530, 297);
            this.nudQtdEixos.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudQtdEixos.Name = "nudQtdEixos";
            this.nudQtdEixos.Size = new System.Drawing.Size(74, 22);
            this.nudQtdEixos.TabIndex = 34;
            // 
            // numericUpDownEx1
            // 
            this.numericUpDownEx1.AutoSelect = true;
            this.numericUpDownEx1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "PBT", true));
            this.numericUpDownEx1.DecimalPlaces = 2;
            this.numericUpDownEx1.Location = new System.Drawing.Point(184, 265);
            this.numericUpDownEx1.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.numericUpDownEx1.Name = "numericUpDownEx1";
            this.numericUpDownEx1.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx1.TabIndex = 28;
            // 
            // numericUpDownEx2
            // 
            this.numericUpDownEx2.AutoSelect = true;
            this.numericUpDownEx2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CMT", true));
            this.numericUpDownEx2.DecimalPlaces = 2;
            this.numericUpDownEx2.Location = new System.Drawing.Point(530, 234);
            this.numericUpDownEx2.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.numericUpDownEx2.Name = "numericUpDownEx2";
            this.numericUpDownEx2.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx2.TabIndex = 26;
            // 
            // numericUpDownEx3
            // 
            this.numericUpDownEx3.AutoSelect = true;
            this.numericUpDownEx3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "CapacidadePassageiros", true));
            this.numericUpDownEx3.Location = new System.Drawing.Point(184, 234);
            this.numericUpDownEx3.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownEx3.Name = "numericUpDownEx3";
            this.numericUpDownEx3.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx3.TabIndex = 24;
            // 
            // numericUpDownEx4
            // 
            this.numericUpDownEx4.AutoSelect = true;
            this.numericUpDownEx4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Tara", true));
            this.numericUpDownEx4.DecimalPlaces = 2;
            this.numericUpDownEx4.Location = new System.Drawing.Point(530, 265);
            this.numericUpDownEx4.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.numericUpDownEx4.Name = "numericUpDownEx4";
            this.numericUpDownEx4.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx4.TabIndex = 30;
            // 
            // numericUpDownEx5
            // 
            this.numericUpDownEx5.AutoSelect = true;
            this.numericUpDownEx5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Potencia", true));
            this.numericUpDownEx5.Location = new System.Drawing.Point(530, 203);
            this.numericUpDownEx5.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownEx5.Name = "numericUpDownEx5";
            this.numericUpDownEx5.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx5.TabIndex = 22;
            // 
            // numericUpDownEx6
            // 
            this.numericUpDownEx6.AutoSelect = true;
            this.numericUpDownEx6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "Cilindradas", true));
            this.numericUpDownEx6.Location = new System.Drawing.Point(184, 203);
            this.numericUpDownEx6.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownEx6.Name = "numericUpDownEx6";
            this.numericUpDownEx6.Size = new System.Drawing.Size(74, 22);
            this.numericUpDownEx6.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "* Cilindradas:";
            // 
            // nudAnoModelo
            // 
            this.nudAnoModelo.AutoSelect = true;
            this.nudAnoModelo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoModelo", true));
            this.nudAnoModelo.Location = new System.Drawing.Point(530, 172);
            this.nudAnoModelo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoModelo.Name = "nudAnoModelo";
            this.nudAnoModelo.Size = new System.Drawing.Size(74, 22);
            this.nudAnoModelo.TabIndex = 18;
            // 
            // nudAnoFabricacao
            // 
            this.nudAnoFabricacao.AutoSelect = true;
            this.nudAnoFabricacao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsVeiculo, "AnoFabricacao", true));
            this.nudAnoFabricacao.Location = new System.Drawing.Point(184, 172);
            this.nudAnoFabricacao.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudAnoFabricacao.Name = "nudAnoFabricacao";
            this.nudAnoFabricacao.Size = new System.Drawing.Size(74, 22);
            this.nudAnoFabricacao.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(442, 177);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "* Ano Modelo:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(79, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "* Ano Fabricação:";
            // 
            // cmbCor
            // 
            this.cmbCor.AllowDrop = true;
            this.cmbCor.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Cor", true));
            this.cmbCor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCor.DropDownWidth = 270;
            this.cmbCor.FormattingEnabled = true;
            this.cmbCor.Location = new System.Drawing.Point(184, 142);
            this.cmbCor.Name = "cmbCor";
            this.cmbCor.Size = new System.Drawing.Size(161, 21);
            this.cmbCor.TabIndex = 12;
            // 
            // cmbCombustivel
            // 
            this.cmbCombustivel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Combustivel", true));
            this.cmbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCombustivel.DropDownWidth = 270;
            this.cmbCombustivel.FormattingEnabled = true;
            this.cmbCombustivel.Location = new System.Drawing.Point(530, 113);
            this.cmbCombustivel.Name = "cmbCombustivel";
            this.cmbCombustivel.Size = new System.Drawing.Size(161, 21);
            this.cmbCombustivel.TabIndex = 10;
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Especie", true));
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.DropDownWidth = 270;
            this.cmbEspecie.FormattingEnabled = true;
            this.cmbEspecie.Location = new System.Drawing.Point(184, 82);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(161, 21);
            this.cmbEspecie.TabIndex = 4;
            // 
            // cmbCategoriaVeiculo
            // 
            this.cmbCategoriaVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Categoria", true));
            this.cmbCategoriaVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoriaVeiculo.DropDownWidth = 270;
            this.cmbCategoriaVeiculo.FormattingEnabled = true;
            this.cmbCategoriaVeiculo.Location = new System.Drawing.Point(184, 298);
            this.cmbCategoriaVeiculo.Name = "cmbCategoriaVeiculo";
            this.cmbCategoriaVeiculo.Size = new System.Drawing.Size(161, 21);
            this.cmbCategoriaVeiculo.TabIndex = 32;
            // 
            // cmbCarrocaria
            // 
            this.cmbCarrocaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Carrocaria", true));
            this.cmbCarrocaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarrocaria.DropDownWidth = 350;
            this.cmbCarrocaria.FormattingEnabled = true;
            this.cmbCarrocaria.Location = new System.Drawing.Point(184, 113);
            this.cmbCarrocaria.Name = "cmbCarrocaria";
            this.cmbCarrocaria.Size = new System.Drawing.Size(161, 21);
            this.cmbCarrocaria.TabIndex = 8;
            // 
            // cmbTipoVeiculo
            // 
            this.cmbTipoVeiculo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bsVeiculo, "Tipo", true));
            this.cmbTipoVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoVeiculo.FormattingEnabled = true;
            this.cmbTipoVeiculo.Location = new System.Drawing.Point(530, 82);
            this.cmbTipoVeiculo.Name = "cmbTipoVeiculo";
            this.cmbTipoVeiculo.Size = new System.Drawing.Size(161, 21);
            this.cmbTipoVeiculo.TabIndex = 5;
            // 
            // nudPotencia
            // 
            this.nudPotencia.AutoSelect = true;
            this.nudPotencia.Location = new System.Drawing.Point(540, 212);
            this.nudPotencia.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudPotencia.Name = "nudPotencia";
            this.nudPotencia.Size = new System.Drawing.Size(74, 20);
            this.nudPotencia.TabIndex = 22;
            this.toolTip2.SetToolTip(this.nudPotencia, "Potência do veículo medida em cavalos.");
            // 
            // nudCilindradas
            // 
            this.nudCilindradas.AutoSelect = true;
            this.nudCilindradas.Location = new System.Drawing.Point(187, 212);
            this.nudCilindradas.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudCilindradas.Name = "nudCilindradas";
            this.nudCilindradas.Size = new System.Drawing.Size(74, 20);
            this.nudCilindradas.TabIndex = 20;
            this.toolTip2.SetToolTip(this.nudCilindradas, "Quantidade de cilindradas do veículo.");
            // 
            // nudPassageiros
            // 
            this.nudPassageiros.AutoSelect = true;
            this.nudPassageiros.Location = new System.Drawing.Point(187, 242);
            this.nudPassageiros.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudPassageiros.Name = "nudPassageiros";
            this.nudPassageiros.Size = new System.Drawing.Size(74, 20);
            this.nudPassageiros.TabIndex = 24;
            this.toolTip2.SetToolTip(this.nudPassageiros, "Quantidade máxima de passageiros que o veículo pode transportar.");
            // 
            // nudCMT
            // 
            this.nudCMT.AutoSelect = true;
            this.nudCMT.DecimalPlaces = 2;
            this.nudCMT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudCMT.Location = new System.Drawing.Point(540, 242);
            this.nudCMT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudCMT.Name = "nudCMT";
            this.nudCMT.Size = new System.Drawing.Size(74, 20);
            this.nudCMT.TabIndex = 26;
            this.toolTip2.SetToolTip(this.nudCMT, "Máximo peso que a unidade de tração é capaz de tracionar, ");
            // 
            // nudPBT
            // 
            this.nudPBT.AutoSelect = true;
            this.nudPBT.DecimalPlaces = 2;
            this.nudPBT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudPBT.Location = new System.Drawing.Point(187, 272);
            this.nudPBT.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudPBT.Name = "nudPBT";
            this.nudPBT.Size = new System.Drawing.Size(74, 20);
            this.nudPBT.TabIndex = 28;
            this.toolTip2.SetToolTip(this.nudPBT, "É o peso máximo que o veículo pode transmitir ao pavimento, ");
            // 
            // nudTara
            // 
            this.nudTara.AutoSelect = true;
            this.nudTara.DecimalPlaces = 2;
            this.nudTara.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTara.Location = new System.Drawing.Point(540, 272);
            this.nudTara.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudTara.Name = "nudTara";
            this.nudTara.Size = new System.Drawing.Size(74, 20);
            this.nudTara.TabIndex = 30;
            this.toolTip2.SetToolTip(this.nudTara, "Peso próprio do veículo, acrescido dos pesos da carroçaria e equipamento, ");
            // 
            // nudCapacidadeCarga
            // 
            this.nudCapacidadeCarga.AutoSelect = true;
            this.nudCapacidadeCarga.DecimalPlaces = 2;
            this.nudCapacidadeCarga.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudCapacidadeCarga.Location = new System.Drawing.Point(187, 302);
            this.nudCapacidadeCarga.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.nudCapacidadeCarga.Name = "nudCapacidadeCarga";
            this.nudCapacidadeCarga.Size = new System.Drawing.Size(74, 20);
            this.nudCapacidadeCarga.TabIndex = 32;
            this.toolTip2.SetToolTip(this.nudCapacidadeCarga, "A carga útil máxima incluindo o condutor e os passageiros que o veículo pode transportar, ");
            // 
            // chkCalcularCapacidadeCarga
            // 
            this.chkCalcularCapacidadeCarga.AutoSize = true;
            this.chkCalcularCapacidadeCarga.Location = new System.Drawing.Point(280, 305);
            this.chkCalcularCapacidadeCarga.Name = "chkCalcularCapacidadeCarga";
            this.chkCalcularCapacidadeCarga.Size = new System.Drawing.Size(125, 17);
            this.chkCalcularCapacidadeCarga.TabIndex = 33;
            this.chkCalcularCapacidadeCarga.TabStop = false;
            this.chkCalcularCapacidadeCarga.Text = "Calcular (PBT - Tara)";
            this.toolTip2.SetToolTip(this.chkCalcularCapacidadeCarga, "Habilita o cálculo automático do campo Capacidade de Carga.");
            this.chkCalcularCapacidadeCarga.UseVisualStyleBackColor = true;
            // 
            // btnMarcaModelo
            // 
            this.btnMarcaModelo.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnMarcaModelo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMarcaModelo.FlatAppearance.BorderSize = 0;
            this.btnMarcaModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcaModelo.Location = new System.Drawing.Point(187, 65);
            this.btnMarcaModelo.Name = "btnMarcaModelo";
            this.btnMarcaModelo.Size = new System.Drawing.Size(22, 22);
            this.btnMarcaModelo.TabIndex = 1;
            this.toolTip2.SetToolTip(this.btnMarcaModelo, "Pesquisar as marcas/modelos cadastradas no RENAVAM.");
            this.btnMarcaModelo.UseVisualStyleBackColor = true;
            this.btnMarcaModelo.Click += new System.EventHandler(this.btnMarcaModelo_Click);
            // 
            // btnDadosOriginais
            // 
            this.btnDadosOriginais.Location = new System.Drawing.Point(540, 305);
            this.btnDadosOriginais.Name = "btnDadosOriginais";
            this.btnDadosOriginais.Size = new System.Drawing.Size(180, 23);
            this.btnDadosOriginais.TabIndex = 34;
            this.btnDadosOriginais.Text = "Dados Anteriores (CRLV/CRV)";
            this.toolTip2.SetToolTip(this.btnDadosOriginais, "Alterar os dados originais do veículo.");
            this.btnDadosOriginais.UseVisualStyleBackColor = true;
            this.btnDadosOriginais.Click += new System.EventHandler(this.btnDadosOriginais_Click);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(483, 29);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(51, 13);
            this.lblChassi.TabIndex = 2;
            // 
            // grpCSV
            // 
            this.grpCSV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCSV.Controls.Add(this.mskRenavam);
            this.grpCSV.Controls.Add(this.lblRenavam);
            this.grpCSV.Controls.Add(this.label1);
            this.grpCSV.Controls.Add(this.mskPlaca);
            this.grpCSV.Controls.Add(this.mskChassi);
            this.grpCSV.Controls.Add(label2);
            this.grpCSV.Location = new System.Drawing.Point(3, 3);
            this.grpCSV.Name = "grpCSV";
            this.grpCSV.Size = new System.Drawing.Size(788, 116);
            this.grpCSV.TabIndex = 0;
            this.grpCSV.TabStop = false;
            this.grpCSV.Text = "Identificação";
            // 
            // mskRenavam
            // 
            this.mskRenavam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsInspecao, "RENAVAM", true));
            this.mskRenavam.Location = new System.Drawing.Point(184, 63);
            this.mskRenavam.Mask = "9999999999-9";
            this.mskRenavam.Name = "mskRenavam";
            this.mskRenavam.Size = new System.Drawing.Size(74, 22);
            this.mskRenavam.TabIndex = 5;
            this.mskRenavam.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // lblRenavam
            // 
            this.lblRenavam.AutoSize = true;
            this.lblRenavam.Location = new System.Drawing.Point(106, 68);
            this.lblRenavam.Name = "lblRenavam";
            this.lblRenavam.Size = new System.Drawing.Size(68, 13);
            this.lblRenavam.TabIndex = 4;
            this.lblRenavam.Text = "* RENAVAM:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(473, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "* Chassi:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(184, 32);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(74, 22);
            this.mskPlaca.TabIndex = 1;
            this.mskPlaca.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskPlaca, "Número da placa que identifica externamento o veículo.");
            this.mskPlaca.Validating += new System.ComponentModel.CancelEventHandler(this.mskPlaca_Validating);
            // 
            // mskChassi
            // 
            this.mskChassi.Location = new System.Drawing.Point(530, 32);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(161, 22);
            this.mskChassi.TabIndex = 3;
            this.mskChassi.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip2.SetToolTip(this.mskChassi, "Chassi de identificação do veículo.");
            this.mskChassi.Validating += new System.ComponentModel.CancelEventHandler(this.mskChassi_Validating);
            // 
            // btnCSV
            // 
            this.btnCSV.BackgroundImage = global::ZenvaTro.OIC.CertificadosITL.Properties.Resources.busca;
            this.btnCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCSV.FlatAppearance.BorderSize = 0;
            this.btnCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSV.Location = new System.Drawing.Point(345, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(22, 22);
            this.btnCSV.TabIndex = 4;
            this.toolTip2.SetToolTip(this.btnCSV, "Copia os dados do CSV para o CI.");
            this.btnCSV.UseVisualStyleBackColor = true;
            // 
            // txtNumeroCSV
            // 
            this.txtNumeroCSV.Location = new System.Drawing.Point(187, 24);
            this.txtNumeroCSV.MaxLength = 9;
            this.txtNumeroCSV.Name = "txtNumeroCSV";
            this.txtNumeroCSV.Size = new System.Drawing.Size(74, 20);
            this.txtNumeroCSV.TabIndex = 1;
            this.toolTip2.SetToolTip(this.txtNumeroCSV, "Número do CSV.");
            // 
            // txtDigitoVerificador
            // 
            this.txtDigitoVerificador.Location = new System.Drawing.Point(292, 24);
            this.txtDigitoVerificador.MaxLength = 2;
            this.txtDigitoVerificador.Name = "txtDigitoVerificador";
            this.txtDigitoVerificador.Size = new System.Drawing.Size(38, 20);
            this.txtDigitoVerificador.TabIndex = 3;
            this.toolTip2.SetToolTip(this.txtDigitoVerificador, "Digito Verificador do CSV.");
            // 
            // tbpVeiculo
            // 
            this.tbpVeiculo.Controls.Add(this.grpCSV);
            this.tbpVeiculo.Controls.Add(this.grpVeiculo);
            this.tbpVeiculo.Location = new System.Drawing.Point(4, 22);
            this.tbpVeiculo.Name = "tbpVeiculo";
            this.tbpVeiculo.Size = new System.Drawing.Size(796, 497);
            this.tbpVeiculo.TabIndex = 1;
            this.tbpVeiculo.Text = "Veículo";
            this.tbpVeiculo.UseVisualStyleBackColor = true;
            // 
            // lblCreditos
            // 
            this.lblCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditos.Location = new System.Drawing.Point(526, 17);
            this.lblCreditos.Name = "lblCreditos";
            this.lblCreditos.Size = new System.Drawing.Size(274, 17);
            this.lblCreditos.TabIndex = 2;
            this.lblCreditos.Text = "Créditos UGC: 000 Saldo Matriz R$: 0000,00";
            this.lblCreditos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip2.SetToolTip(this.lblCreditos, "Quantidade de CSVs disponíveis para emissão");
            this.lblCreditos.Visible = false;
            // 
            // tbpFotos
            // 
            this.tbpFotos.Controls.Add(this.ucFotos);
            this.tbpFotos.Location = new System.Drawing.Point(4, 22);
            this.tbpFotos.Name = "tbpFotos";
            this.tbpFotos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFotos.Size = new System.Drawing.Size(461, 66);
            this.tbpFotos.TabIndex = 15;
            this.tbpFotos.Text = "Fotos";
            this.tbpFotos.UseVisualStyleBackColor = true;
            // 
            // ucFotos
            // 
            this.ucFotos.Location = new System.Drawing.Point(0, 9);
            this.ucFotos.Name = "ucFotos";
            this.ucFotos.Size = new System.Drawing.Size(770, 485);
            this.ucFotos.TabIndex = 0;
            // 
            // FormCadastrarLaudoSISLIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 721);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 760);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(860, 718);
            this.Name = "FormCadastrarLaudoSISLIT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Laudo SISLIT";
            this.Load += new System.EventHandler(this.FormCadastrarLaudoSISLIT_Load);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInspecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            this.tbpProprietario.ResumeLayout(false);
            this.grpOS.ResumeLayout(false);
            this.grpOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorNF)).EndInit();
            this.grpProprietario.ResumeLayout(false);
            this.grpProprietario.PerformLayout();
            this.tbpInconformidade.ResumeLayout(false);
            this.tbpCI.ResumeLayout(false);
            this.grpCI.ResumeLayout(false);
            this.grpCI.PerformLayout();
            this.grpVeiculo.ResumeLayout(false);
            this.grpVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQtdEixos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnoFabricacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCilindradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPassageiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacidadeCarga)).EndInit();
            this.grpCSV.ResumeLayout(false);
            this.grpCSV.PerformLayout();
            this.tbpVeiculo.ResumeLayout(false);
            this.tbpFotos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpProprietario;
        private System.Windows.Forms.GroupBox grpCI;
        private System.Windows.Forms.TabPage tbpDadosEspecificos;
        private System.Windows.Forms.TabPage tbpInconformidade;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ComboBox cmbObservacaoPadronizada;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.BindingSource bsInspecao;
        private System.Windows.Forms.BindingSource bsVeiculo;
        private System.Windows.Forms.TabPage tbpCI;
        private System.Windows.Forms.TextBox txtNF;
        private System.Windows.Forms.TabPage tbpProprietario;
        private System.Windows.Forms.GroupBox grpOS;
        private System.Windows.Forms.DateTimePicker dtpInspecao;
        private System.Windows.Forms.TabPage tbpVeiculo;
        private System.Windows.Forms.GroupBox grpCSV;
        private System.Windows.Forms.GroupBox grpVeiculo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPotencia;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCilindradas;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPassageiros;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCMT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudPBT;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudTara;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCapacidadeCarga;
        private System.Windows.Forms.CheckBox chkCalcularCapacidadeCarga;
        private System.Windows.Forms.Button btnMarcaModelo;
        private System.Windows.Forms.Button btnDadosOriginais;
        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.TextBox txtNumeroCSV;
        private System.Windows.Forms.TextBox txtDigitoVerificador;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudValorNF;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInscricaoMunicipal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtInscricaoEstadual;
        private System.Windows.Forms.TextBox txtNumeroEndereco;
        private System.Windows.Forms.TextBox txtComplementoEndereco;
        private System.Windows.Forms.TextBox txtBairroProprietario;
        private System.Windows.Forms.Button btnBuscarBairroProprietarioAtual;
        private System.Windows.Forms.Label lblRGProprietarioAtual;
        private System.Windows.Forms.TextBox txtRG;
        private System.Windows.Forms.MaskedTextBox mskRenavam;
        private System.Windows.Forms.Label lblRenavam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private ZenvaTro.OIC.Controles.Controles.ArvoreTeste arvoreTeste1;
        private System.Windows.Forms.TextBox txtOS;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Button btnOS;
        private System.Windows.Forms.Label txtMarcaModelo;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbUFVeiculo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudQtdEixos;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx1;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx2;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx3;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx4;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx5;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx numericUpDownEx6;
        private System.Windows.Forms.Label label7;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoModelo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudAnoFabricacao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCor;
        private System.Windows.Forms.ComboBox cmbCombustivel;
        private System.Windows.Forms.ComboBox cmbEspecie;
        private System.Windows.Forms.ComboBox cmbCategoriaVeiculo;
        private System.Windows.Forms.ComboBox cmbCarrocaria;
        private System.Windows.Forms.ComboBox cmbTipoVeiculo;
        private System.Windows.Forms.Label lblCreditos;
        private System.Windows.Forms.TabPage tbpFotos;
        private ZenvaTro.OIC.Controles.Controles.CertificadoFotos ucFotos;
        private System.Windows.Forms.LinkLabel lnkSemEndereco;
        private System.Windows.Forms.ComboBox cmbMunicipioProprietario;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.Button btnProprietario;
        private System.Windows.Forms.MaskedTextBox mskCPF;
        private System.Windows.Forms.MaskedTextBox mskCNPJ;
        private System.Windows.Forms.MaskedTextBox mskCEP;
        private System.Windows.Forms.Button btnCEP;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.ComboBox cmbUF;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.MaskedTextBox mskFax;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpDataNascimento;
        private System.Windows.Forms.Label lblRespTecnico;
        private System.Windows.Forms.Label lblInspetor;
        private System.Windows.Forms.ComboBox cmbInspetor;
        private System.Windows.Forms.ComboBox cmbResponsavelTecnico;
    }
}
