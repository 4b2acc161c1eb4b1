/*
 * Implements a Windows Forms screen for searching SISLIT inspection reports (laudos) by plate,
 * chassis, inspection date range or report number, and for exporting or deactivating them. The
 * base query form drives it through the overrides: LimpaFormulario resets the filters,
 * ValidaFormulario checks them, and CarregaMestre runs the search, keeps the result in _inspecoes
 * and rebuilds the grid columns. Grid clicks either toggle the selection checkbox or export the
 * report as a PDF. The Desativar button reads the checked rows back from fixed column positions
 * and checks each one against _inspecoes. Deactivation goes ahead only if every selected report is
 * Aprovado or Reprovado and the cancel dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;
using System.Drawing;
using ZenvaTro.OIC.CertificadosITL.Rotinas;

namespace  ZenvaTro.OIC.CertificadosITL.Relatorios 
{
    public class FormRelatorioLaudoSISLIT : ZenvaTro.OIC.Controles.Formularios.FormConsulta
    {

        /// <summary>
        /// Holds a report number and its check digit, as read from grid columns 1 and 2, for
        /// display and deactivation.
        /// </summary>
        internal class NumeroDigito
        {
            public int Numero;
            public int Digito;
            /// <summary>
            /// Pads the number to nine digits and the digit to two, so Numero 1234 and Digito 5
            /// give "000001234-05".
            /// </summary>
            public override string ToString()
            {
                return $"{Numero.ToString().PadLeft(9, '0')}-{Digito.ToString().PadLeft(2, '0')}";
            }
        }

        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewCheckBoxColumn _cmnSelecionar;
        /// <summary>
        /// Result of the last search; Desativar and the print link look rows up here by report
        /// number, so it must match what the grid shows.
        /// </summary>
        private List<Servicos.UGC.InspecaoLaudoSISLIT> _inspecoes;

        private System.Windows.Forms.Label lblChassi;
        private System.Windows.Forms.MaskedTextBox mskChassi;
        private System.Windows.Forms.Button btnDesativar;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpInspecaoInicio;
        private System.Windows.Forms.DateTimePicker dtpInspecaoFim;
        private System.Windows.Forms.CheckBox chkDataInspecao;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblNumeroLaudo;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudNumeroLaudo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hides the inherited Excel and export buttons and wires the grid click handler that
        /// handles selection and printing.
        /// </summary>
        public FormRelatorioLaudoSISLIT()
        {
            InitializeComponent();
            this.btnDesativar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            this.btnExportarExcel.Visible = false;
            this.btnExportar.Visible = false;
            FecharSelecionar = false;

            this.PosicionarCampoMascara(this);
            gridMestre.CellClick += gridMestre_CellClick;
        }

        #region Implementação da classe FormConsulta

        /// <summary>
        /// A filter is passed only when its input is valid; invalid or empty plate or chassis text
        /// becomes null, and a report number of 0 means no filter.
        /// </summary>
        protected override void CarregaMestre()
        {
            NumeroPlaca placa = null;
            if (NumeroPlaca.Validar(mskPlaca.Text))
                placa = mskPlaca.Text;

            UGC.Comum.Negocio.Dominio.NumeroChassi chassi = null;
            if (UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(mskChassi.Text))
                chassi = mskChassi.Text;

            DateTime? inicio = null;
            DateTime? fim = null;
            // The date range is used only while the checkbox is ticked, so the pickers can hold
            // values without filtering.
            if (chkDataInspecao.Checked)
            {
                inicio = dtpInspecaoInicio.Value;
                fim = dtpInspecaoFim.Value;
            }

            int? numeroLaudo = null;
            if (nudNumeroLaudo.Value > 0)
                numeroLaudo = (int)nudNumeroLaudo.Value;

            _inspecoes = Negocio.InspecaoLaudoSISLIT.Buscar(placa, chassi, inicio, fim, numeroLaudo);

            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;

            gridMestre.Columns.Clear();

            gridMestre.AutoGenerateColumns = false;

            var cmnCertificado = new DataGridViewTextBoxColumn { HeaderText = "Número", ReadOnly = true };
            var cmnDigitoVerificador = new DataGridViewTextBoxColumn { HeaderText = "Número", ReadOnly = true, Visible = false };
            var cmnInicio = new DataGridViewTextBoxColumn { HeaderText = "Data Inspeção", ReadOnly = true };
            var cmnPlaca = new DataGridViewTextBoxColumn { HeaderText = "Placa", ReadOnly = true };
            var cmnChassi = new DataGridViewTextBoxColumn { HeaderText = "Chassi", ReadOnly = true };
            var cmnSituacao = new DataGridViewTextBoxColumn { HeaderText = "Situação", ReadOnly = true };
            _cmnImprimir = new DataGridViewLinkColumn { HeaderText = "Imprimir", ReadOnly = true };
            // Both link and checkbox columns are recreated on every load, and the click handler
            // compares against their current Index values.
            _cmnSelecionar = new DataGridViewCheckBoxColumn();

            // The insert order fixes the layout: selection at 0, number at 1, hidden check digit
            // at 2. CertificadosSelecionados and gridMestre_CellClick read these positions
            // directly.
            gridMestre.Columns.Insert(0, _cmnSelecionar);
            gridMestre.Columns.Insert(1, cmnCertificado);
            gridMestre.Columns.Insert(2, cmnDigitoVerificador);
            gridMestre.Columns.Insert(3, cmnInicio);
            gridMestre.Columns.Insert(4, cmnPlaca);
            gridMestre.Columns.Insert(5, cmnChassi);
            gridMestre.Columns.Insert(6, cmnSituacao);
            gridMestre.Columns.Insert(7, _cmnImprimir);

            if (_inspecoes != null)
            {
                gridMestre.DataSource = _inspecoes;

                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    var laudo = _inspecoes.ElementAt(i);
                    gridMestre[cmnCertificado.Index, i].Value = laudo.NumeroLaudo;
                    gridMestre[cmnDigitoVerificador.Index, i].Value = laudo.DigitoVerificador;
                    gridMestre[cmnInicio.Index, i].Value = laudo.DataInspecao;

                    // A report without a plate leaves the plate cell empty; chassis is read
                    // without a null check.
                    if (laudo.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, i].Value = laudo.NumeroPlaca.Valor;
                    gridMestre[cmnChassi.Index, i].Value = laudo.NumeroChassi.Valor;
                    gridMestre[_cmnImprimir.Index, i].Value = "Exportar";
                    // Every row starts unchecked, which lets CertificadosSelecionados cast the
                    // cell value straight to bool.
                    gridMestre[0, i].Value = false; // Checkbox
                    // The status text is looked up from the enum-to-label table using the report's
                    // Situacao.
                    gridMestre[cmnSituacao.Index, i].Value = Enums.SituacoesLaudoSISLIT()[laudo.Situacao];
                }

                gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Resets the filter default to the whole current day, from midnight to 23:59, with the
        /// date filter turned off.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();

            chkDataInspecao.Checked = false;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);

            nudNumeroLaudo.Value = 0;
        }

        /// <summary>
        /// Errors build up through AdicionaErro, and the result is whatever TemErroFormulario
        /// reports after all checks.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            if (string.IsNullOrEmpty(mskPlaca.Text) &&
                string.IsNullOrEmpty(mskChassi.Text) &&
                !chkDataInspecao.Checked &&
                nudNumeroLaudo.Value == 0)
            {
                // With no filter given, the same message is set on all four inputs so the user
                // sees every field that could be filled.
                var mensagem = "No mínimo um campo deve ser preenchido!";
                AdicionaErro(mskPlaca, mensagem);
                AdicionaErro(mskChassi, mensagem);
                AdicionaErro(dtpInspecaoFim, mensagem);
                AdicionaErro(nudNumeroLaudo, mensagem);
            }

            if (!string.IsNullOrEmpty(mskPlaca.Text) &&
                !NumeroPlaca.Validar(mskPlaca.Text))
            {
                AdicionaErro(mskPlaca, "Informe uma Placa válida!");
            }

            if (!string.IsNullOrEmpty(mskChassi.Text) &&
                !UGC.Comum.Negocio.Dominio.NumeroChassi.Validar(mskChassi.Text))
            {
                AdicionaErro(mskChassi, "Informe um Chassi válido!");
            }

            if (chkDataInspecao.Checked)
            {
                // Date and time are compared, so on the same day a start time later than the end
                // time is refused.
                if (dtpInspecaoInicio.Value > dtpInspecaoFim.Value)
                {
                    AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                }
            }

            return !TemErroFormulario;
        }
        #endregion

        /// <summary>
        /// Retorna a lista de certificados selecionados.
        /// </summary>
        private List<NumeroDigito> CertificadosSelecionados()
        {
            // Walks every grid row and turns each checked one into a NumeroDigito built from the
            // number and hidden digit columns.
            var certificados = new List<NumeroDigito>();

            foreach (DataGridViewRow row in this.gridMestre.Rows)
            {
                if ((bool)gridMestre[0, row.Index].Value)
                {
                    NumeroDigito numeroDigito = new NumeroDigito();
                    numeroDigito.Numero = Convert.ToInt32(gridMestre[1, row.Index].Value.ToString());
                    numeroDigito.Digito = Convert.ToInt32(gridMestre[2, row.Index].Value.ToString());
                    certificados.Add(numeroDigito);
                }
            }

            return certificados;
        }
        /// <summary>
        /// Checks all selected reports before changing any. A single report in another status
        /// cancels the whole operation with a list of the offending numbers.
        /// </summary>
        protected void Desativar()
        {
            var certificados = CertificadosSelecionados();

            if (certificados.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhum Laudo selecionado!");
                return;
            }

            // Counts the listed reports so a line break is added after every ten entries in the
            // alert text.
            int contador = 0;
            var laudosInvalidos = new System.Text.StringBuilder();
            foreach (NumeroDigito certificado in certificados)
            {
                // Valida se o Laudo selecionado está com situação Aprovada ou Reprovada,
                // pois apenas esses CIs podem ser desativados.
                var item = _inspecoes.First(i => i.NumeroLaudo == certificado.Numero);
                if (item.Situacao == SituacaoLaudoSISLIT.Aprovado || item.Situacao == SituacaoLaudoSISLIT.Reprovado)
                    continue;

                contador++;
                // Each entry is followed by ", ". For example, "000000010-01, 000000011-02, " is
                // built and the final Remove drops the last comma.
                laudosInvalidos.Append(certificado?.ToString() + ", ");

                if (contador == 10)
                {
                    contador = 0;
                    laudosInvalidos.Append("\n");
                }
            }
            if (laudosInvalidos.Length > 0)
            {
                string laudosInvalidosStr = laudosInvalidos.ToString();
                Dialogo.MostraAlerta($"Os seguintes Laudos não podem ser desativados, pois estão\ncom situação diferente de Aprovado e Reprovado:\n\n{laudosInvalidosStr.Remove(laudosInvalidosStr.Length - 2, 1)}");
                return;
            }

            // The dialog supplies the user, observation and reason used for every selected report;
            // any result other than OK deactivates nothing.
            var dialog = new FormCancelarLaudoSISLIT();
            dialog.ShowDialog();

            if (dialog.DialogResult == DialogResult.OK)
            {
                DesativaCertificados(certificados, dialog.Usuario, dialog.Observacao, dialog.Motivo);
                CarregaMestre();
            }
        }

        /// <summary>
        /// Deactivates each report by number and digit through ExecutaMetodo, then shows the count
        /// of selected reports and reloads the grid.
        /// </summary>
        private void DesativaCertificados(List<NumeroDigito> certificados, Usuario usuario, string observacao, MotivoCancelamento motivo)
        {
            foreach (var item in certificados)
            {
                ExecutaMetodo($"Desativando Laudo {item}", () =>
                {
                    Negocio.InspecaoLaudoSISLIT.Desativar(item.Numero, item.Digito, usuario, observacao, motivo);
                });
            }

            Dialogo.MostraInformacao($"{certificados.Count.ToString()} Laudo(s) cancelado(s) com sucesso.");
            CarregaMestre();
        }

        /// <summary>
        /// Fetches the stored report by Codigo and writes its binary into the chosen folder as
        /// LaudoSISLIT plus the code plus .pdf. For example, code 57 gives LaudoSISLIT57.pdf. The
        /// file is opened afterwards only when visualizar is true.
        /// </summary>
        private void ExportarLaudoPDF(int codigo, string caminho, bool visualizar)
        {
            var laudoSISLIT = Negocio.InspecaoLaudoSISLIT.Obter(codigo);

            caminho = System.IO.Path.Combine(caminho, $"LaudoSISLIT{codigo.ToString()}.pdf");
            Adobe.Exportar(caminho, laudoSISLIT.Binario);

            if (visualizar)
                Adobe.Abrir(caminho);
        }

        private void Imprimir(int codigo)
        {
            string caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar os arquivos.");
            // A cancelled folder choice exports nothing.
            if (!string.IsNullOrEmpty(caminho))
                ExportarLaudoPDF(codigo, caminho, true);
        }

        /// <summary>
        /// Header clicks have a row or column index of -1 and are ignored. Any other click first
        /// needs a numeric report number in column 1.
        /// </summary>
        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numeroLaudo;
                if (int.TryParse(gridMestre[1, e.RowIndex].Value.ToString(), out numeroLaudo))
                {
                    // The export link uses the record's Codigo, found by report number in
                    // _inspecoes, not the report number itself. If no record matches, nothing is
                    // exported.
                    if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        // Imprimir
                        var codigo = _inspecoes.FirstOrDefault(x => x.NumeroLaudo == numeroLaudo)?.Codigo;

                        if (codigo.HasValue)
                        {
                            Imprimir(codigo.Value);
                        }
                    }
                    else if (e.ColumnIndex == _cmnSelecionar.Index)
                    {
                        // Selecionar certificado.
                        gridMestre[0, e.RowIndex].Value = !(bool)gridMestre[0, e.RowIndex].Value;
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número do Certificado!");
                }
            }
        }

        /// <summary>
        /// Starts the validate, confirm and deactivate sequence for the checked rows.
        /// </summary>
        private void btnDesativar_Click(object sender, EventArgs e)
        {
            Desativar();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.btnDesativar = new System.Windows.Forms.Button();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblNumeroLaudo = new System.Windows.Forms.Label();
            this.nudNumeroLaudo = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.pnlDetalhe.SuspendLayout();
            this.pnlFiltro.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroLaudo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Size = new System.Drawing.Size(865, 92);
            this.pnlDetalhe.Visible = false;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Controls.Add(this.lblNumeroLaudo);
            this.pnlFiltro.Controls.Add(this.nudNumeroLaudo);
            this.pnlFiltro.Size = new System.Drawing.Size(1007, 84);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudNumeroLaudo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeroLaudo, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(865, 22);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1007, 50);
            this.lblTitulo.Text = "Consultar Laudos do SISLIT";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnDesativar);
            this.pnlRodape.Location = new System.Drawing.Point(0, 396);
            this.pnlRodape.Size = new System.Drawing.Size(1007, 33);
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1007, 262);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(406, 48);
            this.btnLimpar.TabIndex = 11;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(308, 48);
            this.btnPesquisar.TabIndex = 10;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1007, 429);
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(259, 20);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 2;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(308, 15);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(129, 22);
            this.mskChassi.TabIndex = 3;
            // 
            // btnDesativar
            // 
            this.btnDesativar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesativar.BackColor = System.Drawing.Color.DimGray;
            this.btnDesativar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesativar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesativar.ForeColor = System.Drawing.Color.White;
            this.btnDesativar.Location = new System.Drawing.Point(872, 4);
            this.btnDesativar.Name = "btnDesativar";
            this.btnDesativar.Size = new System.Drawing.Size(135, 25);
            this.btnDesativar.TabIndex = 4;
            this.btnDesativar.Text = "&Desativar";
            this.btnDesativar.UseVisualStyleBackColor = false;
            this.btnDesativar.Click += new System.EventHandler(this.btnDesativar_Click);
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(754, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 6;
            this.lblAte.Text = "Final:";
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(606, 15);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoInicio.TabIndex = 5;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(795, 15);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(129, 22);
            this.dtpInspecaoFim.TabIndex = 7;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(457, 18);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(143, 17);
            this.chkDataInspecao.TabIndex = 4;
            this.chkDataInspecao.Text = "Data/Hora Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(71, 20);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 0;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(115, 15);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(109, 22);
            this.mskPlaca.TabIndex = 1;
            // 
            // lblNumeroLaudo
            // 
            this.lblNumeroLaudo.AutoSize = true;
            this.lblNumeroLaudo.Location = new System.Drawing.Point(21, 53);
            this.lblNumeroLaudo.Name = "lblNumeroLaudo";
            this.lblNumeroLaudo.Size = new System.Drawing.Size(86, 13);
            this.lblNumeroLaudo.TabIndex = 8;
            this.lblNumeroLaudo.Text = "Número Laudo:";
            // 
            // nudNumeroLaudo
            // 
            this.nudNumeroLaudo.AutoSelect = true;
            this.nudNumeroLaudo.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
            this.nudNumeroLaudo.Location = new System.Drawing.Point(115, 48);
            this.nudNumeroLaudo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudNumeroLaudo.Name = "nudNumeroLaudo";
            this.nudNumeroLaudo.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.OnFocus;
            this.nudNumeroLaudo.Size = new System.Drawing.Size(109, 22);
            this.nudNumeroLaudo.TabIndex = 9;
            // 
            // FormRelatorioLaudoSISLIT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 544);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioLaudoSISLIT";
            this.Text = "Consultar Laudos do SISLIT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlRodape.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroLaudo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
