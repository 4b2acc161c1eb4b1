/*
 * Runs a search form over inspection records and lists the results in the base form's grid.
 * CarregaMestre reads each filter control, leaving a filter null when its control is at its
 * default, and passes the filters to InspecaoCIPP.Buscar. It keeps the results in _inspecoes and
 * fills hand-built columns row by row. When the form is not opened for selection, link columns
 * (edit, cancel, print, print mask) are added, and gridMestre_CellClick sends each click to an
 * action keyed by the RNC number in column 0. In selection mode, SelecionaRegistro instead stores
 * the chosen record in CIPP. Actions read _inspecoes and the link column fields, so a search must
 * have run before any of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.CertificadosITL.Impressoes;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;
using UGC.Comum.Negocio.Dominio;
using InspecaoCIPP = ZenvaTro.OIC.Negocio.InspecaoCIPP;
using InspecaoCIPPUGC = ZenvaTro.OIC.Servicos.UGC.InspecaoCIPP;

namespace ZenvaTro.OIC.CertificadosITL.Relatorios
{
    public class FormRelatorioCIPP : FormConsulta
    {
        /// <summary>
        /// Fixed at construction. When true, no link columns are created and the click handler is
        /// never attached, so the form only picks a record into CIPP.
        /// </summary>
        private readonly bool _selecionar;
        /// <summary>
        /// The four link column fields are recreated on each CarregaMestre in non-selection mode.
        /// gridMestre_CellClick compares their Index with the clicked column to choose an action.
        /// </summary>
        private DataGridViewLinkColumn _cmnCancelar;
        private DataGridViewLinkColumn _cmnEditar;
        private DataGridViewLinkColumn _cmnImprimir;
        private DataGridViewLinkColumn _cmnImprimirMascara;

        /// <summary>
        /// Holds the result of the last search. BuscarInspecao and Cancelar look up rows here by
        /// RNC number, so they see the last search rather than a fresh query.
        /// </summary>
        private List<InspecaoCIPPUGC> _inspecoes;
        private Label lblPlaca;
        private MaskedTextBox mskPlaca;
        private Label lblChassi;
        private MaskedTextBox mskChassi;
        private Label lblInspecao;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudCIPP;
        private CheckBox chkDataInspecao;
        private DateTimePicker dtpInspecaoInicio;
        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtpInspecaoFim;
        private Label label1;
        private ZenvaTro.OIC.Controles.Controles.NumericUpDownEx nudRNC;
        private TextBox txtNumeracaoEspecial;
        private Label lblNumeracaoEspecial;
        private Label lblAte;
        private Label label2;
        private ComboBox cmbSituacao;
        private MaskedTextBox txtPrefixoCIPP;
        private Label label3;


        public FormRelatorioCIPP(bool selecionar)
        {
            InitializeComponent();
            btnMarcar.Visible = false;
            btnExportar.Visible = false;
            btnExportarExcel.Visible = false;
            _selecionar = selecionar;
            FecharSelecionar = selecionar;
            // Index 0 is the empty item, which CarregaMestre treats as no situation filter and
            // ValidaFormulario treats as an unfilled field.
            cmbSituacao.SelectedIndex = 0;
            PosicionarCampoMascara(this);

            // Attached only outside selection mode, because the handler reads the link column
            // fields, which exist only in that mode.
            if (!selecionar)
                gridMestre.CellClick += gridMestre_CellClick;
        }

        /// <summary>
        /// Set by SelecionaRegistro. Stays null if no row is current, column 0 does not parse, or
        /// the lookup finds nothing.
        /// </summary>
        public InspecaoCIPP CIPP { get; set; }

        protected override void CarregaMestre()
        {
            int? numCIPP = null;
            int? numRNC = null;
            string numEspecial = null;
            NumeroPlaca placa = null;
            NumeroChassi chassi = null;
            DateTime? inicio = null;
            DateTime? fim = null;
            int? situacao = null;

            string prefixo = txtPrefixoCIPP.Text;

            // A numeric box left at its Minimum means "not filtered". Any other value becomes the
            // filter.
            if (nudCIPP.Value != nudCIPP.Minimum)
            {
                numCIPP = (int) nudCIPP.Value;
            }

            if (nudRNC.Value != nudRNC.Minimum)
            {
                numRNC = (int) nudRNC.Value;
            }

            // Text that fails validation is dropped here rather than reported; ValidaFormulario
            // reports bad plates. The assignment relies on a conversion from string to
            // NumeroPlaca.
            if (NumeroPlaca.Validar(mskPlaca.Text))
            {
                placa = mskPlaca.Text;
            }

            if (NumeroChassi.Validar(mskChassi.Text))
            {
                chassi = mskChassi.Text;
            }

            // Both dates are sent only when the checkbox is ticked. Otherwise the search has no
            // date range.
            if (chkDataInspecao.Checked)
            {
                inicio = dtpInspecaoInicio.Value;
                fim = dtpInspecaoFim.Value;
            }

            if (!string.IsNullOrEmpty(txtNumeracaoEspecial.Text))
            {
                numEspecial = txtNumeracaoEspecial.Text;
            }

            // Maps the combo's display text to SituacaoCIPP. The empty item matches no case, so
            // situacao stays null. Renaming an item in the designer would silently turn its filter
            // off.
            if (cmbSituacao.SelectedItem != null)
            {
                switch (cmbSituacao.SelectedItem.ToString())
                {
                    case "Aprovado":
                        situacao = (int)SituacaoCIPP.Aprovada;
                        break;
                    case "Reprovado":
                        situacao = (int)SituacaoCIPP.Reprovada;
                        break;
                    case "Cancelado":
                        situacao = (int)SituacaoCIPP.Cancelada;
                        break;
                }
            }


            // The prefix is sent as typed, even when empty, unlike the other text filters, which
            // become null when blank.
            _inspecoes = InspecaoCIPP.Buscar(placa, chassi, inicio, fim,
                numCIPP, numRNC, numEspecial, situacao, prefixo);

            // Binding is done between two clears, so any columns generated by the binding are
            // removed before the hand-built columns are added. AutoGenerateColumns is then turned
            // off so later bindings add none.
            gridMestre.Columns.Clear();
            gridMestre.DataSource = _inspecoes;

            gridMestre.Columns.Clear();
            gridMestre.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn cmnNumeroRNC = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Número RNC", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnPrefixoCIPP = new DataGridViewTextBoxColumn()
            {
                HeaderText = @"Prefixo CIPP",
                ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnNumeroCIPP = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Número CIPP", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnNumeroEspecial = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Numeração Especial", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnDataInspecao = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Data Inspeção", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnSituacao = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Situação", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnProprietario = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Proprietário", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnPlaca = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Placa", ReadOnly = true
            };

            DataGridViewTextBoxColumn cmnChassi = new DataGridViewTextBoxColumn
            {
                HeaderText = @"Chassi", ReadOnly = true
            };

            if (!_selecionar)
            {
                _cmnEditar = new DataGridViewLinkColumn { HeaderText = @"Editar", ReadOnly = true };
                _cmnCancelar = new DataGridViewLinkColumn { HeaderText = @"Cancelar", ReadOnly = true };
                _cmnImprimir = new DataGridViewLinkColumn { HeaderText = @"Imprimir", ReadOnly = true };
                _cmnImprimirMascara = new DataGridViewLinkColumn { HeaderText = @"Imprimir Máscara", ReadOnly = true };
            }

            // The RNC column must stay at index 0, because SelecionaRegistro and
            // gridMestre_CellClick read the RNC number from column 0 of the row.
            gridMestre.Columns.Insert(0, cmnNumeroRNC);
            gridMestre.Columns.Insert(1, cmnPrefixoCIPP);
            gridMestre.Columns.Insert(2, cmnNumeroCIPP);
            gridMestre.Columns.Insert(3, cmnNumeroEspecial);
            gridMestre.Columns.Insert(4, cmnDataInspecao);
            gridMestre.Columns.Insert(5, cmnSituacao);
            gridMestre.Columns.Insert(6, cmnProprietario);
            gridMestre.Columns.Insert(7, cmnPlaca);
            gridMestre.Columns.Insert(8, cmnChassi);

            if (!_selecionar)
            {
                gridMestre.Columns.Insert(9, _cmnEditar);
                gridMestre.Columns.Insert(10, _cmnCancelar);
                gridMestre.Columns.Insert(11, _cmnImprimir);
                gridMestre.Columns.Insert(12, _cmnImprimirMascara);
            }


            // Rebinding gives the grid one row per inspection. Cells are then filled by row index
            // i, which relies on grid row i matching list item i.
            if (_inspecoes != null)
            {
                gridMestre.DataSource = _inspecoes;
                for (int i = 0; i < _inspecoes.Count; i++)
                {
                    InspecaoCIPPUGC insp = _inspecoes.ElementAt(i);

                    gridMestre[cmnPrefixoCIPP.Index, i].Value = insp.PrefixoCIPP;
                    gridMestre[cmnNumeroCIPP.Index, i].Value = insp.NumeroCIPP;
                    gridMestre[cmnNumeroRNC.Index, i].Value = insp.NumeroRNC;
                    gridMestre[cmnDataInspecao.Index, i].Value = insp.DataInspecao;
                    gridMestre[cmnSituacao.Index, i].Value = insp.Situacao;
                    gridMestre[cmnProprietario.Index, i].Value = insp.Proprietario;
                    // A record can have no plate, in which case its plate cell is left empty.
                    if (insp.NumeroPlaca != null)
                        gridMestre[cmnPlaca.Index, i].Value = insp.NumeroPlaca.Valor;
                    gridMestre[cmnChassi.Index, i].Value = insp.NumeroChassi.Valor;
                    gridMestre[cmnNumeroEspecial.Index, i].Value = insp.NumeracaoEspecial;

                    // Cancelled rows get no Editar/Cancelar text. The click handler ignores link
                    // cells whose Value is null, so those links do nothing on cancelled rows. Both
                    // print links appear on every row.
                    if (!_selecionar)
                    {
                        if (insp.Situacao != SituacaoCIPP.Cancelada)
                        {
                            gridMestre[_cmnEditar.Index, i].Value = "Editar";
                            gridMestre[_cmnCancelar.Index, i].Value = "Cancelar";
                        }
                        gridMestre[_cmnImprimir.Index, i].Value = "Imprimir";
                        gridMestre[_cmnImprimirMascara.Index, i].Value = "Imprimir Máscara";
                    }
                }

                gridMestre.AutoSize = true;
            }
        }

        /// <summary>
        /// Resets every filter to its "not filtered" state. The date range is set to the whole
        /// current day: today at 00:00:00 to today plus one day minus one second, which is
        /// 23:59:59.
        /// </summary>
        protected override void LimpaFormulario()
        {
            mskPlaca.Clear();
            mskChassi.Clear();
            txtPrefixoCIPP.Clear();
            nudCIPP.Value = nudCIPP.Minimum;
            nudRNC.Value = nudRNC.Minimum;
            chkDataInspecao.Checked = false;
            txtNumeracaoEspecial.Clear();
            cmbSituacao.SelectedIndex = 0;
            dtpInspecaoInicio.Value = DateTime.Now.Date;
            dtpInspecaoFim.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Fails when every listed field is at its default and marks each one with the same
        /// message. Otherwise it checks the plate format, requires a chassis of at least 3
        /// characters, and, when dates are on, requires start ≤ end. The base form's error state
        /// gives the result.
        /// </summary>
        protected override bool ValidaFormulario()
        {
            if (string.IsNullOrEmpty(mskPlaca.Text) && string.IsNullOrEmpty(mskChassi.Text) && !chkDataInspecao.Checked
                && nudCIPP.Value == 0 && nudRNC.Value == 0 && string.IsNullOrEmpty(txtNumeracaoEspecial.Text)
                && cmbSituacao.SelectedIndex == 0)
            {
                const string erroMinCampos = "No mínimo um campo deve ser preenchido!";
                AdicionaErro(mskPlaca, erroMinCampos);
                AdicionaErro(mskChassi, erroMinCampos);
                AdicionaErro(dtpInspecaoFim, erroMinCampos);
                AdicionaErro(nudCIPP, erroMinCampos);
                AdicionaErro(nudRNC, erroMinCampos);
                AdicionaErro(txtNumeracaoEspecial, erroMinCampos);
                AdicionaErro(cmbSituacao, erroMinCampos);
            }
            else
            {
                if (!string.IsNullOrEmpty(mskPlaca.Text) && !NumeroPlaca.Validar(mskPlaca.Text))
                {
                    AdicionaErro(mskPlaca, "Informe uma placa válida");
                }

                if (!string.IsNullOrEmpty(mskChassi.Text) && mskChassi.Text.Length < 3)
                {
                    AdicionaErro(mskChassi, "Informe uma chassi válido");
                }

                if (chkDataInspecao.Checked)
                {
                    // Only the date parts are compared, so a start and end on the same day always
                    // pass, whatever the times.
                    if (dtpInspecaoInicio.Value.Date > dtpInspecaoFim.Value.Date)
                    {
                        AdicionaErro(dtpInspecaoInicio, "A data/hora inicial deve ser menor ou igual a data/hora final");
                    }
                }
            }

            return !TemErroFormulario;
        }

        /// <summary>
        /// Parses the RNC number from column 0 of the current row and resolves it through
        /// BuscarInspecao. A value that does not parse leaves CIPP unchanged.
        /// </summary>
        protected override void SelecionaRegistro()
        {
            int numRNC;
            if (gridMestre.CurrentRow != null &&
                int.TryParse(gridMestre[0, gridMestre.CurrentRow.Index].Value.ToString(), out numRNC))
            {
                CIPP = BuscarInspecao(numRNC);
            }
        }

        /// <summary>
        /// Finds the first row in _inspecoes with this RNC number, reloads it by Codigo through
        /// InspecaoCIPP.Obter, and wraps it in the business type. Returns null if the RNC number is
        /// not in the last results or the reload returns nothing.
        /// </summary>
        private InspecaoCIPP BuscarInspecao(int numeroRNC)
        {
            InspecaoCIPPUGC insp = _inspecoes.FirstOrDefault(x => x.NumeroRNC == numeroRNC);
            if (insp != null)
            {
                InspecaoCIPPUGC inspCIPP = InspecaoCIPP.Obter(insp.Codigo);

                if (inspCIPP != null)
                    return new InspecaoCIPP(inspCIPP);
            }
            return null;
        }

        /// <summary>
        /// Opens the edit dialog on a freshly loaded record. The grid is searched again only when
        /// the dialog closes with OK, so the list reflects the edit.
        /// </summary>
        private void Editar(int numeroRNC)
        {
            InspecaoCIPP inspecao = BuscarInspecao(numeroRNC);

            FormCadastrarCIPP frmCad = new FormCadastrarCIPP(inspecao);
            frmCad.ShowDialog();
            if (frmCad.DialogResult == DialogResult.OK)
            {
                CarregaMestre();
            }
        }

        /// <summary>
        /// Passes the row object from the last search straight to the cancel dialog, without
        /// reloading it. On OK, the search is rerun so the row shows as cancelled and loses its
        /// Editar/Cancelar links.
        /// </summary>
        private void Cancelar(int numeroRNC)
        {
            InspecaoCIPPUGC insp = _inspecoes.FirstOrDefault(x => x.NumeroRNC == numeroRNC);
            if (insp != null)
            {
                FormCancelarCIPP frmCancelar = new FormCancelarCIPP(insp);

                frmCancelar.ShowDialog();

                if (frmCancelar.DialogResult == DialogResult.OK)
                {
                    CarregaMestre();
                }
            }
        }

        /// <summary>
        /// Opens the print dialog on a freshly loaded record.
        /// </summary>
        private void Imprimir(int numeroRNC)
        {
            InspecaoCIPP inspecao = BuscarInspecao(numeroRNC);

            FormImprimirCIPP frm = new FormImprimirCIPP(inspecao, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// Finds the form series that contains this CIPP number, using 0 when the number is null,
        /// and loads its Excel mask bytes. It asks for a folder, writes the bytes to a file, and
        /// fills that file through RelatorioCIPP. For CIPP 1234, the file is "CIPP-1234.xls" in the
        /// chosen folder.
        /// </summary>
        private void ImprimirMascara(int numeroRNC)
        {
            InspecaoCIPP dados = BuscarInspecao(numeroRNC);

            SerieFormulario formulario =
                SerieFormulario.ObterSerieFormulario(dados.NumeroCIPP.GetValueOrDefault(), TipoSerieFormulario.CIPP, "");

            if (formulario == null)
            {
                Dialogo.MostraAlerta("Número do CIPP não pertence a uma série de formulários cadastrada");
                return;
            }

            // Loads Mascara onto the series object. The null/empty check below is only meaningful
            // after this call.
            formulario.ObterMascara();

            if (formulario.Mascara == null || formulario.Mascara.Length == 0)
            {
                Dialogo.MostraAlerta("Série de Formulário não possui máscara de impressão em Excel");
                return;
            }

            string pasta = ObterCaminhoSalvarMascara("Escolha a pasta para salvar a máscara");

            // An empty path means no folder was chosen, so the action ends without a message.
            if (string.IsNullOrEmpty(pasta))
            {
                return;
            }

            string arquivo = Path.Combine(pasta, string.Format("CIPP-{0}.xls", dados.NumeroCIPP.GetValueOrDefault()));

            ExecutaMetodo("Gerando máscara", () =>
            {
                try
                {
                    // An IOException from writing the file is rethrown as NegocioException
                    // carrying the same message. Other exceptions pass through unchanged.
                    File.WriteAllBytes(arquivo, formulario.Mascara);
                }
                catch (IOException exio)
                {
                    throw new NegocioException(exio.Message);
                }

                // The report fills the file that was just written, so the write must come first.
                RelatorioCIPP relatorio = new RelatorioCIPP(dados, null);
                relatorio.GeraImpressaoMascara(arquivo);
            });

            // Runs after generation, passing the finished file's path to ExecutarComandoWindows.
            ExecutarComandoWindows(arquivo);
        }

        /// <summary>
        /// Ignores header clicks, where an index is -1. It parses the RNC number from column 0 and
        /// compares the clicked column with each link column. Edit and cancel run only when their
        /// cell has text. The print links have no such check. If column 0 does not parse, it shows
        /// an alert and runs no action.
        /// </summary>
        private void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int numRNC;
                if (int.TryParse(gridMestre[0, e.RowIndex].Value.ToString(), out numRNC))
                {
                    if (e.ColumnIndex == _cmnEditar.Index)
                    {
                        if (gridMestre[_cmnEditar.Index, e.RowIndex].Value != null)
                        {
                            Editar(numRNC);
                        }
                    }
                    else if (e.ColumnIndex == _cmnCancelar.Index)
                    {
                        if (gridMestre[_cmnCancelar.Index, e.RowIndex].Value != null)
                        {
                            Cancelar(numRNC);
                        }
                    }
                    else if (e.ColumnIndex == _cmnImprimir.Index)
                    {
                        Imprimir(numRNC);
                    }
                    else if (e.ColumnIndex == _cmnImprimirMascara.Index)
                    {
                        ImprimirMascara(numRNC);
                    }
                }
                else
                {
                    Dialogo.MostraAlerta("Não foi possível identificar o número do RNC");
                }
            }
        }

        /// <summary>
        /// Keeps the date pickers usable only while the date filter is ticked. The designer starts
        /// both pickers disabled, matching the unticked box.
        /// </summary>
        private void chkDataInspecao_CheckedChanged(object sender, EventArgs e)
        {
            dtpInspecaoInicio.Enabled = chkDataInspecao.Checked;
            dtpInspecaoFim.Enabled = chkDataInspecao.Checked;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlaca = new System.Windows.Forms.Label();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblChassi = new System.Windows.Forms.Label();
            this.mskChassi = new System.Windows.Forms.MaskedTextBox();
            this.lblInspecao = new System.Windows.Forms.Label();
            this.nudCIPP = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.chkDataInspecao = new System.Windows.Forms.CheckBox();
            this.dtpInspecaoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpInspecaoFim = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.nudRNC = new ZenvaTro.OIC.Controles.Controles.NumericUpDownEx();
            this.txtNumeracaoEspecial = new System.Windows.Forms.TextBox();
            this.lblNumeracaoEspecial = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrefixoCIPP = new System.Windows.Forms.MaskedTextBox();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCIPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRNC)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.txtPrefixoCIPP);
            this.pnlFiltro.Controls.Add(this.label3);
            this.pnlFiltro.Controls.Add(this.label2);
            this.pnlFiltro.Controls.Add(this.cmbSituacao);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.txtNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.lblNumeracaoEspecial);
            this.pnlFiltro.Controls.Add(this.label1);
            this.pnlFiltro.Controls.Add(this.nudRNC);
            this.pnlFiltro.Controls.Add(this.lblPlaca);
            this.pnlFiltro.Controls.Add(this.mskPlaca);
            this.pnlFiltro.Controls.Add(this.lblChassi);
            this.pnlFiltro.Controls.Add(this.mskChassi);
            this.pnlFiltro.Controls.Add(this.lblInspecao);
            this.pnlFiltro.Controls.Add(this.nudCIPP);
            this.pnlFiltro.Controls.Add(this.chkDataInspecao);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoInicio);
            this.pnlFiltro.Controls.Add(this.dtpInspecaoFim);
            this.pnlFiltro.Size = new System.Drawing.Size(1063, 77);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpInspecaoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudCIPP, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblInspecao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblChassi, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.mskPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblPlaca, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.nudRNC, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label1, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblNumeracaoEspecial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtNumeracaoEspecial, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.cmbSituacao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label2, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.label3, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtPrefixoCIPP, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1063, 50);
            this.lblTitulo.Text = "Consultar Certificados de Inspeção de Produtos Perigosos";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlRodape.Location = new System.Drawing.Point(0, 384);
            this.pnlRodape.Size = new System.Drawing.Size(922, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(955, 42);
            this.btnLimpar.TabIndex = 18;
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(857, 42);
            this.btnPesquisar.TabIndex = 17;
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1040, 284);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDetalhe.Visible = false;
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1054, 299);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 209);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Location = new System.Drawing.Point(0, 127);
            this.pnlDados2.Size = new System.Drawing.Size(1063, 305);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1063, 432);
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(45, 19);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(36, 13);
            this.lblPlaca.TabIndex = 1;
            this.lblPlaca.Text = "Placa:";
            // 
            // mskPlaca
            // 
            this.mskPlaca.Location = new System.Drawing.Point(87, 11);
            this.mskPlaca.Mask = ">AAAAAAA";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.Size = new System.Drawing.Size(76, 22);
            this.mskPlaca.TabIndex = 2;
            // 
            // lblChassi
            // 
            this.lblChassi.AutoSize = true;
            this.lblChassi.Location = new System.Drawing.Point(202, 16);
            this.lblChassi.Name = "lblChassi";
            this.lblChassi.Size = new System.Drawing.Size(43, 13);
            this.lblChassi.TabIndex = 3;
            this.lblChassi.Text = "Chassi:";
            // 
            // mskChassi
            // 
            this.mskChassi.AsciiOnly = true;
            this.mskChassi.Location = new System.Drawing.Point(251, 13);
            this.mskChassi.Mask = ">AAAAAAAAAAAAAAAAAAAAA";
            this.mskChassi.Name = "mskChassi";
            this.mskChassi.Size = new System.Drawing.Size(130, 22);
            this.mskChassi.TabIndex = 4;
            // 
            // lblInspecao
            // 
            this.lblInspecao.AutoSize = true;
            this.lblInspecao.Location = new System.Drawing.Point(169, 46);
            this.lblInspecao.Name = "lblInspecao";
            this.lblInspecao.Size = new System.Drawing.Size(76, 13);
            this.lblInspecao.TabIndex = 9;
            this.lblInspecao.Text = "Número CIPP:";
            // 
            // nudCIPP
            // 
            this.nudCIPP.AutoSelect = true;
            this.nudCIPP.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
            this.nudCIPP.Location = new System.Drawing.Point(251, 41);
            this.nudCIPP.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCIPP.Name = "nudCIPP";
            this.nudCIPP.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudCIPP.Size = new System.Drawing.Size(76, 22);
            this.nudCIPP.TabIndex = 10;
            // 
            // chkDataInspecao
            // 
            this.chkDataInspecao.AutoSize = true;
            this.chkDataInspecao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataInspecao.Location = new System.Drawing.Point(485, 15);
            this.chkDataInspecao.Name = "chkDataInspecao";
            this.chkDataInspecao.Size = new System.Drawing.Size(114, 17);
            this.chkDataInspecao.TabIndex = 5;
            this.chkDataInspecao.Text = "Data Insp. Inicial:";
            this.chkDataInspecao.UseVisualStyleBackColor = true;
            this.chkDataInspecao.CheckedChanged += new System.EventHandler(this.chkDataInspecao_CheckedChanged);
            // 
            // dtpInspecaoInicio
            // 
            this.dtpInspecaoInicio.Enabled = false;
            this.dtpInspecaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoInicio.Location = new System.Drawing.Point(605, 11);
            this.dtpInspecaoInicio.Name = "dtpInspecaoInicio";
            this.dtpInspecaoInicio.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoInicio.TabIndex = 6;
            this.dtpInspecaoInicio.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // dtpInspecaoFim
            // 
            this.dtpInspecaoFim.Enabled = false;
            this.dtpInspecaoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInspecaoFim.Location = new System.Drawing.Point(758, 11);
            this.dtpInspecaoFim.Name = "dtpInspecaoFim";
            this.dtpInspecaoFim.Size = new System.Drawing.Size(90, 22);
            this.dtpInspecaoFim.TabIndex = 8;
            this.dtpInspecaoFim.Value = new System.DateTime(2010, 1, 20, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(333, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Número RNC:";
            // 
            // nudRNC
            // 
            this.nudRNC.AutoSelect = true;
            this.nudRNC.InterceptMouseWheel = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.InterceptMouseWheelMode.WhenMouseIsOver;
            this.nudRNC.Location = new System.Drawing.Point(415, 41);
            this.nudRNC.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudRNC.Name = "nudRNC";
            this.nudRNC.ShowUpDownButtons = ZenvaTro.OIC.Controles.Controles.NumericUpDownEx.ShowUpDownButtonsMode.Always;
            this.nudRNC.Size = new System.Drawing.Size(98, 22);
            this.nudRNC.TabIndex = 12;
            // 
            // txtNumeracaoEspecial
            // 
            this.txtNumeracaoEspecial.Location = new System.Drawing.Point(605, 41);
            this.txtNumeracaoEspecial.MaxLength = 30;
            this.txtNumeracaoEspecial.Name = "txtNumeracaoEspecial";
            this.txtNumeracaoEspecial.Size = new System.Drawing.Size(90, 22);
            this.txtNumeracaoEspecial.TabIndex = 14;
            // 
            // lblNumeracaoEspecial
            // 
            this.lblNumeracaoEspecial.AutoSize = true;
            this.lblNumeracaoEspecial.Location = new System.Drawing.Point(518, 47);
            this.lblNumeracaoEspecial.Name = "lblNumeracaoEspecial";
            this.lblNumeracaoEspecial.Size = new System.Drawing.Size(81, 13);
            this.lblNumeracaoEspecial.TabIndex = 13;
            this.lblNumeracaoEspecial.Text = "Num. Especial:";
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(717, 16);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(35, 13);
            this.lblAte.TabIndex = 7;
            this.lblAte.Text = "Final:";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "",
            "Aprovado",
            "Reprovado",
            "Cancelado"});
            this.cmbSituacao.Location = new System.Drawing.Point(761, 43);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(90, 21);
            this.cmbSituacao.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(701, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Situação:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Prefixo CIPP:";
            // 
            // txtPrefixoCIPP
            // 
            this.txtPrefixoCIPP.Location = new System.Drawing.Point(87, 42);
            this.txtPrefixoCIPP.Name = "txtPrefixoCIPP";
            this.txtPrefixoCIPP.Size = new System.Drawing.Size(76, 22);
            this.txtPrefixoCIPP.TabIndex = 21;
            // 
            // FormRelatorioCIPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1103, 547);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormRelatorioCIPP";
            this.Text = "Consultar Certificados de Inspeção de Produtos Perigosos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCIPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRNC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
