/*
 * Looks up a vehicle by chassi and shows either only the inspection scopes authorized for it, or a
 * full query with its prior authorizations and observations, from which an authorization can be
 * saved as a PDF. The form hooks into the FormSelecao base through overrides. ValidaFormulario
 * checks the chassi, and CarregaMestre reads the radio buttons and sends control to
 * CarregarEscoposAutorizados or CarregarConsultaBINPrototipo. Both loaders rebuild gridMestre's
 * columns from scratch, so its layout depends on the mode last loaded. gridMestre_CellClick relies
 * on that layout and reacts only to the link column built in full-query mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosITL.Relatorios
{
    public class FormRelatorioAutorizacao : FormSelecao
    {
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private DataGridView grdObservacoes;
        private Label lblDesativado;
        private Label lblVencido;
        private Label lblBloqueado;
        private Label lblUtilizado;
        private Label lblValido;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label11;
        private RadioButton rbtConsultaVeiculo;
        private RadioButton rbtSomenteEscopos;
        private IContainer components = null;

        /// <summary>
        /// Hides the base form's select and close buttons, turns off FecharSelecionar and clears
        /// the chassi. The CellClick handler is attached here rather than in the designer code, so
        /// each form instance subscribes it once.
        /// </summary>
        public FormRelatorioAutorizacao()
        {
            InitializeComponent();

            FecharSelecionar = false;
            btnSelecionar.Visible = false;
            btnFechar.Visible = false;

            LimpaFormulario();
            
            PosicionarCampoMascara(this);
            gridMestre.CellClick += gridMestre_CellClick;
        }

        protected override string MensagemCarregamentoDados()
        {
            // Text handed to the base form for the loading phase; both modes use this same
            // message.
            return "Buscando dados do veículo no SISCSV (SENATRAN)";
        }

        protected sealed override void LimpaFormulario()
        {
            mskChassi.Clear();
        }

        protected override void LimpaDetalhe()
        {
            // Only the observations grid is cleared here; gridMestre is left alone because each
            // loader clears its rows and columns itself.
            grdObservacoes.DataSource = null;
        }

        protected override bool ValidaFormulario()
        {
            // The mask accepts up to 21 letters or digits, upper-cased, and leaves a space where one
            // was skipped. A chassi that NumeroChassi refuses is rejected before any query runs.
            if (!NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um número de chassi válido");
            }

            return !TemErroFormulario;
        }

        protected override void CarregaMestre()
        {
            // The mode is read once, so the visibility of the observations area and the chosen
            // loader always agree.
            var somenteEscopos = rbtSomenteEscopos.Checked;
            // ValidaFormulario has already refused a text that fails NumeroChassi.Validar.
            NumeroChassi chassi = null;
            if (NumeroChassi.Validar(mskChassi.Text))
            {
                // Assigning the text relies on an implicit conversion from string declared on
                // NumeroChassi.
                chassi = mskChassi.Text;
            }

            // The observations grid and its title are hidden in scopes-only mode because that path
            // never fills grdObservacoes.
            grdObservacoes.Visible = !somenteEscopos;
            lblTituloDetalhe.Visible = !somenteEscopos;
            if (somenteEscopos)
            {
                CarregarEscoposAutorizados(chassi);
            }
            else
            {
                CarregarConsultaBINPrototipo(chassi);
            }
        }

        private void CarregarConsultaBINPrototipo(NumeroChassi chassi)
        {
            // The full query uses the company code from Orgao.Instancia and the portal user from
            // Programa.Instancia; one result feeds both grids.
            var dados = InspecaoVeiculo.ObterConsultaBINCSVNovoPrototipo(Orgao.Instancia.CodigoEmpresa, Programa.Instancia.CodigoUsuarioPortal, chassi);
            CarregarAutorizacoes(dados);
            CarregarObservacoes(dados);
        }

        private void CarregarAutorizacoes(ConsultaVeiculo dados)
        {
            // Rows are cleared before columns. With both gone, a result without
            // AutorizacoesPrevias leaves the grid blank instead of showing the previous search.
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();

            if (dados.AutorizacoesPrevias != null)
            {
                // Each raw entry is wrapped in AutorizacaoPrevia, whose properties supply the cell
                // values below.
                var autorizacoes = dados.AutorizacoesPrevias.Select(x => new AutorizacaoPrevia(x)).ToList();

                DataGridViewTextBoxColumn colunaNumero = new DataGridViewTextBoxColumn {
                    HeaderText = "Número",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaDescricao = new DataGridViewTextBoxColumn {
                    HeaderText = "Descrição",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaEscopo = new DataGridViewTextBoxColumn {
                    HeaderText = "Escopo",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaEspecie = new DataGridViewTextBoxColumn {
                    HeaderText = "Espécie",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaTipo = new DataGridViewTextBoxColumn {
                    HeaderText = "Tipo",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaCarroceria = new DataGridViewTextBoxColumn {
                    HeaderText = "Carroceria",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaCombustivel = new DataGridViewTextBoxColumn {
                    HeaderText = "Combustível",
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn colunaLotacao = new DataGridViewTextBoxColumn {
                    HeaderText = "Lotação",
                    ReadOnly = true
                };

                DataGridViewLinkColumn colunaImprimir = new DataGridViewLinkColumn {
                    HeaderText = "Imprimir",
                    ReadOnly = true
                };

                // Explicit indexes fix the display order, which differs from the declaration
                // order: Escopo goes to index 1 and Descrição to 2. The row loop below and
                // gridMestre_CellClick both address cells by these positions, so moving a column
                // means updating both.
                gridMestre.Columns.Insert(0, colunaNumero);
                gridMestre.Columns.Insert(1, colunaEscopo);
                gridMestre.Columns.Insert(2, colunaDescricao);
                gridMestre.Columns.Insert(3, colunaEspecie);
                gridMestre.Columns.Insert(4, colunaTipo);
                gridMestre.Columns.Insert(5, colunaCarroceria);
                gridMestre.Columns.Insert(6, colunaCombustivel);
                gridMestre.Columns.Insert(7, colunaLotacao);
                gridMestre.Columns.Insert(8, colunaImprimir);
                // Mono throws when a link column's Text is set before the column is in a grid.
                colunaImprimir.Text = "Imprimir";

                for (int i = 0; i < autorizacoes.Count; i++)
                {
                    // Each row is added empty and then filled by column index. Row i matches
                    // autorizacoes[i] because the grid's rows were cleared above.
                    gridMestre.Rows.Add();
                    var autorizacao = autorizacoes[i];

                    // The number is stored as text, and gridMestre_CellClick reads it back from
                    // column 0 to request the PDF and name the file. For example, number 123 is
                    // saved as AutorizacaoPrevia123.pdf.
                    gridMestre[0, i].Value = autorizacao.Numero.ToString();
                    gridMestre[1, i].Value = autorizacao.Escopo;
                    gridMestre[2, i].Value = autorizacao.Descricao;
                    gridMestre[3, i].Value = autorizacao.Especie;
                    gridMestre[4, i].Value = autorizacao.TipoVeiculo;
                    gridMestre[5, i].Value = autorizacao.Carroceria;
                    gridMestre[6, i].Value = autorizacao.Combustivel;
                    gridMestre[7, i].Value = autorizacao.Lotacao;
                    // This value is the link text each row shows in the Imprimir column.
                    gridMestre[8, i].Value = "Imprimir";
                }
            }
        }

        private void CarregarObservacoes(ConsultaVeiculo dados)
        {
            // DataSource is detached first, because the rows of a data-bound DataGridView cannot
            // be cleared directly.
            grdObservacoes.DataSource = null;
            grdObservacoes.Rows.Clear();
            grdObservacoes.Columns.Clear();

            if (dados.Observacoes != null)
            {
                // Binding generates the columns from the observation items. The Observacao header
                // is then renamed, and the first generated column is dropped.
                grdObservacoes.DataSource = dados.Observacoes;
                AlteraTituloColunaGridView(grdObservacoes, "Observacao", "Observação");
                // Removal is by position, so it drops whichever column was generated first, not a
                // named one.
                grdObservacoes.Columns.RemoveAt(0);
            }
        }

        private void CarregarEscoposAutorizados(NumeroChassi chassi)
        {
            // The grid is cleared only after this call returns.
            var retorno = Recepcao.ListarEscoposInspecaoAutorizados(chassi);
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();

            // A null reply or an empty scope list shows an alert and returns with the grid already
            // emptied, so no rows from an earlier search remain.
            if (retorno == null || retorno.Escopos.Count() == 0)
            {
                Dialogo.MostraAlerta("Veículo sem nenhum escopo autorizado!");
                return;
            }

            DataGridViewTextBoxColumn colunaNumero = new DataGridViewTextBoxColumn {
                HeaderText = "Código",
                ReadOnly = true
            };
            DataGridViewTextBoxColumn colunaDescricao = new DataGridViewTextBoxColumn {
                HeaderText = "Descrição",
                ReadOnly = true
            };
            gridMestre.Columns.Insert(0, colunaNumero);
            gridMestre.Columns.Insert(1, colunaDescricao);

            // Each row gets the scope code as text in column 0 and its name in column 1.
            for (int i = 0; i < retorno.Escopos.Count(); i++)
            {
                gridMestre.Rows.Add();
                var escopo = retorno.Escopos[i];

                gridMestre[0, i].Value = escopo.Codigo.ToString();
                gridMestre[1, i].Value = escopo.Nome;
            }
        }

        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler fires for every cell click in both modes. It acts only in full-query
            // mode, on a data row (the header row has index -1), and on column 8, the Imprimir
            // link column. If the user switches to Somente Escopos without searching again, the
            // nine-column grid stays, and clicks on it are ignored.
            if (rbtConsultaVeiculo.Checked && e.RowIndex >= 0 && e.ColumnIndex == 8)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Escolha a pasta para salvar o arquivo.";
                fbd.ShowNewFolderButton = true;

                // Nothing is requested unless a folder is chosen; cancelling the dialog ends the
                // handler.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    if (gridMestre[0, e.RowIndex].Value != null)
                    {
                        // The download and save run inside ExecutaMetodo with a progress caption.
                        // The lambda captures e and fbd and reads the number from the clicked row
                        // when it runs.
                        ExecutaMetodo("Exportando autorização prévia", () => {
                            string strAutorizacaoCSV = gridMestre[0, e.RowIndex].Value.ToString();

                            byte[] objPDF = InspecaoCSVSerpro.ObterPdfAutorizacaoPreviaCSV(strAutorizacaoCSV);

                            // When no PDF comes back, the handler ends quietly, with no file
                            // written and nothing opened.
                            if (objPDF != null)
                            {
                                // The file is written into the chosen folder under a name built
                                // from the authorization number, then opened.
                                var filePath = Path.Combine(fbd.SelectedPath, "AutorizacaoPrevia" + strAutorizacaoCSV + ".pdf");
                                Adobe.Exportar(filePath, objPDF);
                                Adobe.Abrir(filePath);
                            }
                        });
                    }
                }
            }
        }

        #region [ Designer generated code ]

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer; the
            // base class then releases its own resources.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the chassi box with a 21-position upper-casing, ASCII-only mask and the
        /// read-only, single-select observations grid that fills the detail panel. It also sets up
        /// the two mode radio buttons, with Somente Escopos checked, so a first search lists scopes
        /// only. label11 in the footer warns that the full query may be charged.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.grdObservacoes = new System.Windows.Forms.DataGridView();
            this.lblValido = new System.Windows.Forms.Label();
            this.lblDesativado = new System.Windows.Forms.Label();
            this.lblVencido = new System.Windows.Forms.Label();
            this.lblBloqueado = new System.Windows.Forms.Label();
            this.lblUtilizado = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rbtSomenteEscopos = new System.Windows.Forms.RadioButton();
            this.rbtConsultaVeiculo = new System.Windows.Forms.RadioButton();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.Location = new System.Drawing.Point(2384, 5);
            this.btnFechar.TabIndex = 1;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.Location = new System.Drawing.Point(2286, 5);
            this.btnSelecionar.TabIndex = 0;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.rbtConsultaVeiculo);
            this.pnlFiltro.Controls.Add(this.rbtSomenteEscopos);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Size = new System.Drawing.Size(950, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.rbtSomenteEscopos, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.rbtConsultaVeiculo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(950, 50);
            this.lblTitulo.Text = "Consultar Autorizações CSV";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.label11);
            this.pnlRodape.Location = new System.Drawing.Point(0, 409);
            this.pnlRodape.Size = new System.Drawing.Size(950, 33);
            this.pnlRodape.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.btnFechar, 0);
            this.pnlRodape.Controls.SetChildIndex(this.label11, 0);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(331, 15);
            this.btnLimpar.TabIndex = 8;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(233, 15);
            this.btnPesquisar.TabIndex = 7;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(927, 283);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.grdObservacoes);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 174);
            this.pnlDetalhe.Size = new System.Drawing.Size(927, 109);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.grdObservacoes, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(927, 22);
            this.lblTituloDetalhe.Text = "Observações";
            this.lblTituloDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(941, 298);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 198);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(950, 304);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(950, 442);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(17, 21);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(66, 16);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(143, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // grdObservacoes
            // 
            this.grdObservacoes.AllowUserToAddRows = false;
            this.grdObservacoes.AllowUserToDeleteRows = false;
            this.grdObservacoes.AllowUserToOrderColumns = true;
            this.grdObservacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdObservacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdObservacoes.Location = new System.Drawing.Point(0, 22);
            this.grdObservacoes.MultiSelect = false;
            this.grdObservacoes.Name = "grdObservacoes";
            this.grdObservacoes.ReadOnly = true;
            this.grdObservacoes.Size = new System.Drawing.Size(927, 87);
            this.grdObservacoes.TabIndex = 1;
            // 
            // lblValido
            // 
            this.lblValido.BackColor = System.Drawing.Color.Green;
            this.lblValido.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblValido.Location = new System.Drawing.Point(15, 34);
            this.lblValido.Name = "lblValido";
            this.lblValido.Padding = new System.Windows.Forms.Padding(2);
            this.lblValido.Size = new System.Drawing.Size(28, 21);
            this.lblValido.TabIndex = 0;
            this.lblValido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblValido, "Autorização com prazo válido e que pode ser usada para gerar CSV.");
            // 
            // lblDesativado
            // 
            this.lblDesativado.BackColor = System.Drawing.Color.White;
            this.lblDesativado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDesativado.Location = new System.Drawing.Point(15, 109);
            this.lblDesativado.Name = "lblDesativado";
            this.lblDesativado.Padding = new System.Windows.Forms.Padding(2);
            this.lblDesativado.Size = new System.Drawing.Size(28, 21);
            this.lblDesativado.TabIndex = 6;
            this.lblDesativado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblDesativado, "Autorização com prazo válido, mas está cancelada. Não pode ser usada para gerar C" +
                    "SV.");
            // 
            // lblVencido
            // 
            this.lblVencido.BackColor = System.Drawing.Color.Red;
            this.lblVencido.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVencido.Location = new System.Drawing.Point(15, 134);
            this.lblVencido.Name = "lblVencido";
            this.lblVencido.Padding = new System.Windows.Forms.Padding(2);
            this.lblVencido.Size = new System.Drawing.Size(28, 21);
            this.lblVencido.TabIndex = 8;
            this.lblVencido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblVencido, "Autorização com prazo para utilização vencido. Não pode ser usada para gerar CSV.");
            // 
            // lblBloqueado
            // 
            this.lblBloqueado.BackColor = System.Drawing.Color.Yellow;
            this.lblBloqueado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBloqueado.Location = new System.Drawing.Point(15, 84);
            this.lblBloqueado.Name = "lblBloqueado";
            this.lblBloqueado.Padding = new System.Windows.Forms.Padding(2);
            this.lblBloqueado.Size = new System.Drawing.Size(28, 21);
            this.lblBloqueado.TabIndex = 4;
            this.lblBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblBloqueado, "Autorização com prazo válido e utilizada em algum CSV de Não Conformidade da própr" +
                    "ia ITL. Pode ser usada para gerar um novo CSV.");
            // 
            // lblUtilizado
            // 
            this.lblUtilizado.BackColor = System.Drawing.Color.Blue;
            this.lblUtilizado.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblUtilizado.Location = new System.Drawing.Point(15, 59);
            this.lblUtilizado.Name = "lblUtilizado";
            this.lblUtilizado.Padding = new System.Windows.Forms.Padding(2);
            this.lblUtilizado.Size = new System.Drawing.Size(28, 21);
            this.lblUtilizado.TabIndex = 2;
            this.lblUtilizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.lblUtilizado, "Autorização com prazo válido e já utilizada em algum CSV. Não pode ser usada para" +
                    " gerar um novo CSV.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(49, 111);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Válida / Desativada";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label1, "Autorização com prazo válido, mas está cancelada. Não pode ser usada para gerar C" +
                    "SV.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(49, 136);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Vencida";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label2, "Autorização com prazo para utilização vencido. Não pode ser usada para gerar CSV" +
                    ".");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(49, 86);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Válida / Bloqueada (ITL)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label3, "Autorização com prazo válido e utilizada em algum CSV de Não Conformidade da própr" +
                    "ia ITL. Pode ser usada para gerar um novo CSV.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(49, 61);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2);
            this.label4.Size = new System.Drawing.Size(94, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Válida / Utilizada ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label4, "Autorização com prazo válido e já utilizada em algum CSV. Não pode ser usada para" +
                    " gerar um novo CSV.");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(49, 36);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2);
            this.label5.Size = new System.Drawing.Size(75, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Válida / Ativa";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.label5, "Autorização com prazo válido e que pode ser usada para gerar CSV.");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(820, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "A consulta completa é obtida consultando os dados do veículo com o escopo Protóti" +
                "po. Está sujeita a cobrança conforme definições do Serpro e do Senatran.";
            // 
            // rbtSomenteEscopos
            // 
            this.rbtSomenteEscopos.AutoSize = true;
            this.rbtSomenteEscopos.Checked = true;
            this.rbtSomenteEscopos.Location = new System.Drawing.Point(463, 18);
            this.rbtSomenteEscopos.Name = "rbtSomenteEscopos";
            this.rbtSomenteEscopos.Size = new System.Drawing.Size(115, 17);
            this.rbtSomenteEscopos.TabIndex = 9;
            this.rbtSomenteEscopos.TabStop = true;
            this.rbtSomenteEscopos.Text = "Somente Escopos";
            this.rbtSomenteEscopos.UseVisualStyleBackColor = true;
            // 
            // rbtConsultaVeiculo
            // 
            this.rbtConsultaVeiculo.AutoSize = true;
            this.rbtConsultaVeiculo.Location = new System.Drawing.Point(601, 18);
            this.rbtConsultaVeiculo.Name = "rbtConsultaVeiculo";
            this.rbtConsultaVeiculo.Size = new System.Drawing.Size(163, 17);
            this.rbtConsultaVeiculo.TabIndex = 10;
            this.rbtConsultaVeiculo.TabStop = true;
            this.rbtConsultaVeiculo.Text = "Consulta Completa Veículo";
            this.rbtConsultaVeiculo.UseVisualStyleBackColor = true;
            // 
            // FormRelatorioAutorizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(990, 557);
            this.Name = "FormRelatorioAutorizacao";
            this.Text = "Consultar Autorizações CSV";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlRodape.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservacoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
