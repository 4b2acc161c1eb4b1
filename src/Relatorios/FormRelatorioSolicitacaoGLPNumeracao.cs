using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZenvaTro.OIC.CertificadosITL.Relatorios
{
    /// <summary>
    /// Lists numbering requests with one link column each for update, cancel and confirm receipt.
    /// Clicking any other column fills the detail text with the delivered ranges.
    /// </summary>
    public class FormRelatorioSolicitacaoGLPNumeracao : ZenvaTro.OIC.Controles.Formularios.FormConsulta
    {
        private System.Collections.Generic.List<ZenvaTro.OIC.Servicos.UGC.InspecaoGLPFracionadoNumeracao> _inspGLPNumeracao;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnAtualizar;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnCancelar;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnConfirmarRecebimento;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnTotaisRecebimento;
        private System.Windows.Forms.DataGridViewLinkColumn _cmnIntervaloRecebimento;
        private ZenvaTro.OIC.Negocio.InspecaoGLPFracionado _inspecao;
        private string _statusOrdemTipoCertificado;
        private string _NumIni;
        private string _NumFim;
        private string _qtdeDispoCIV;
        private string _qtdeDispoCIPP;
        private string _qtdeDispoSelo;
        private string _qtdeDispoPlaca;
        private object[] _argsDescricao;
        private System.Windows.Forms.TextBox txtOrdemConfeccao;
        private System.Windows.Forms.Label lblOrdemConfeccao;
        private System.Windows.Forms.CheckBox chkDataSolicitado;
        private System.Windows.Forms.Label lblDesde;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpDataSolicitadoInicio;
        private System.Windows.Forms.DateTimePicker dtpDataSolicitadoFim;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// gridMestre, pnlDetalhe, btnMarcar and toolStrip1 come from FormConsulta. The grid's
        /// CellClick handler is attached here, once.
        /// </summary>
        public FormRelatorioSolicitacaoGLPNumeracao()
        {            
            InitializeComponent();
            btnMarcar.Visible = false;
            gridMestre.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridMestre_CellClick);
            gridMestre.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            gridMestre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _inspecao = new ZenvaTro.OIC.Negocio.InspecaoGLPFracionado();
            pnlDetalhe.Visible = true;
            gridMestre.Height = 100;
            toolStrip1.Visible = false;
            this.Icon = ZenvaTro.OIC.Controles.Tema.Instancia.Icone;
            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";
        }

        /// <summary>
        /// Rebuilds columns and rows on every call. The fixed positions 0 to 14 set here are the
        /// indexes CellClick reads back.
        /// </summary>
        protected override void CarregaMestre()
        {
            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";
            DateTime? dataCriacaoInicio = null;
            DateTime? dataCriacaoFim = null;
            string numeroOrdemConfeccao = null;
            // An empty order box means no order filter, passed as null.
            if (!string.IsNullOrEmpty(txtOrdemConfeccao.Text))
            {
                numeroOrdemConfeccao = txtOrdemConfeccao.Text;
            }
            // Dates are sent only while the box is checked. Otherwise both are null and there is
            // no date filter.
            if (chkDataSolicitado.Checked)
            {
                dataCriacaoInicio = dtpDataSolicitadoInicio.Value;
                dataCriacaoFim = dtpDataSolicitadoFim.Value;
            }
            // Columns are recreated on each load, so the old ones go first. The link-column fields
            // then point at the new instances, which keeps the Index checks in CellClick right.
            gridMestre.Rows.Clear();
            gridMestre.Columns.Clear();
            
            _inspGLPNumeracao = Negocio.InspecaoGLPFracionado.ListarSolicitacoesNumeracaoGLP(dataCriacaoInicio, dataCriacaoFim, numeroOrdemConfeccao);
            //Cria colunas
            System.Windows.Forms.DataGridViewTextBoxColumn inspNumeroOrdemConfeccao = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Ordem Confec.", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpDataSolicitado = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Solicitado", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpTotalSolicitado = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Total Solicitado", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpQtdeCIV = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Qtde CIV-TFGLP", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpQtdeCIPP = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Qtde CIPP-TFGLP", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpQtdeSelo = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Qtde Selo", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpQtdePlaca = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Qtde Placa", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpDescricaoStatus = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Descrição Status", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpDataAtualizado = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Atualizado", ReadOnly = true };
            System.Windows.Forms.DataGridViewTextBoxColumn inspGlpConfirmadoRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = "Conf. Recebido", ReadOnly = true };
            _cmnAtualizar = new System.Windows.Forms.DataGridViewLinkColumn() { HeaderText = "Atualizar", ReadOnly = true };
            _cmnCancelar = new System.Windows.Forms.DataGridViewLinkColumn() { HeaderText = "Cancelar", ReadOnly = true };
            _cmnConfirmarRecebimento = new System.Windows.Forms.DataGridViewLinkColumn() { HeaderText = "Confirmar Recebido", ReadOnly = true };
            // Columns 13 and 14 are hidden. They carry the received quantities and number ranges
            // as packed strings, which CellClick unpacks.
            _cmnTotaisRecebimento = new System.Windows.Forms.DataGridViewLinkColumn() { HeaderText = "TESTE", ReadOnly = true, Visible = false };
            _cmnIntervaloRecebimento = new System.Windows.Forms.DataGridViewLinkColumn() { HeaderText = "TESTE", ReadOnly = true, Visible = false };
            //Insere colunas
            gridMestre.Columns.Insert(0, inspNumeroOrdemConfeccao);
            gridMestre.Columns.Insert(1, inspGlpDataSolicitado);
            gridMestre.Columns.Insert(2, inspGlpTotalSolicitado);
            gridMestre.Columns.Insert(3, inspGlpQtdeCIV);
            gridMestre.Columns.Insert(4, inspGlpQtdeCIPP);
            gridMestre.Columns.Insert(5, inspGlpQtdeSelo);
            gridMestre.Columns.Insert(6, inspGlpQtdePlaca);
            gridMestre.Columns.Insert(7, inspGlpDescricaoStatus);
            gridMestre.Columns.Insert(8, inspGlpDataAtualizado);
            gridMestre.Columns.Insert(9, inspGlpConfirmadoRecebimento);
            gridMestre.Columns.Insert(10, _cmnAtualizar);
            gridMestre.Columns.Insert(11, _cmnCancelar);
            gridMestre.Columns.Insert(12, _cmnConfirmarRecebimento);
            gridMestre.Columns.Insert(13, _cmnTotaisRecebimento);
            gridMestre.Columns.Insert(14, _cmnIntervaloRecebimento);
            //preenche
            for (int i = 0; i < _inspGLPNumeracao.Count(); i++)
            {
                gridMestre.Rows.Add();

                gridMestre[0, i].Value = _inspGLPNumeracao[i].NumeroOrdemConfeccao.ToString();
                gridMestre[1, i].Value = _inspGLPNumeracao[i].DataSolicitado;
                gridMestre[2, i].Value = _inspGLPNumeracao[i].QuantidadeSolicitada;
                gridMestre[3, i].Value = _inspGLPNumeracao[i].QuantidadeCIV;
                gridMestre[4, i].Value = _inspGLPNumeracao[i].QuantidadeCIPP;
                gridMestre[5, i].Value = _inspGLPNumeracao[i].QuantidadeSelo;
                gridMestre[6, i].Value = _inspGLPNumeracao[i].QuantidadePlaca;
                gridMestre[7, i].Value = _inspGLPNumeracao[i].DescricaoStatus;
                gridMestre[8, i].Value = _inspGLPNumeracao[i].DataStatus;
                gridMestre[9, i].Value = _inspGLPNumeracao[i].DataConfirmacaoRecebido;

                //1 primeiro verificar se ordem não finalizada(totalmente), cancelada(parcialmente), ou entregue correios/gráfica(indo rumo à finalização)
                if (_inspGLPNumeracao[i].SolicitacaoStatus != "FI" && _inspGLPNumeracao[i].SolicitacaoStatus != "CA" && _inspGLPNumeracao[i].SolicitacaoStatus != "EC" && _inspGLPNumeracao[i].SolicitacaoStatus != "EF")
                {
                    gridMestre[10, i].Value = "ATUALIZAR";
                }
                else
                {
                    // Swapping in a text cell removes the link look. Clicks still reach CellClick,
                    // and CellClick acts only on the exact text "ATUALIZAR".
                    gridMestre[10, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[10, i].ReadOnly = true;
                    if (_inspGLPNumeracao[i].SolicitacaoStatus == "FI")
                    {
                        gridMestre[10, i].Value = "FINALIZADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "CA")
                    {
                        gridMestre[10, i].Value = "CANCELADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EC")
                    {
                        gridMestre[10, i].Value = "ENTREGUE AO CORREIOS";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EF")
                    {
                        gridMestre[10, i].Value = "RETIRADA NA GRÁFICA";
                    }
                    gridMestre[11, i].Dispose();
                }

                //3 - if pendente de finalização, vai poder cancelar, então botão cancelar em ordens "SL" - SOLICITADA
                if (_inspGLPNumeracao[i].SolicitacaoStatus == "SL")
                {
                    gridMestre[11, i].Value = "CANCELAR";
                } //4 segundo - else if "CANCELADO" OU "FINALIZADO", Se cancelado, mensagem de cancelado, se finalizado mensagem finalizado
                else if (_inspGLPNumeracao[i].SolicitacaoStatus == "CA" || _inspGLPNumeracao[i].SolicitacaoStatus == "FI" || _inspGLPNumeracao[i].SolicitacaoStatus == "EC"
                    || _inspGLPNumeracao[i].SolicitacaoStatus == "EF")
                {
                    gridMestre[11, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[11, i].ReadOnly = true;
                    string status = "";
                    if (_inspGLPNumeracao[i].SolicitacaoStatus == "FI")
                    {
                        status = "FINALIZADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "CA")
                    {
                        status = "CANCELADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EC")
                    {
                        status = "ENTREGUE AO CORREIOS";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EF")
                    {
                        status = "RETIRADA NA GRÁFICA";
                    }
                    gridMestre[11, i].Value = status;
                    gridMestre[11, i].ToolTipText = "Esta Ordem/Tipo certificado já encontra-se " + status + ".";
                    gridMestre[11, i].Dispose();
                } //5 terceiro - senão, se todas as opções de cima forem falsas, encontra-se em andamento, não pode cancelar
                else
                {
                    gridMestre[11, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[11, i].ReadOnly = true;                      
                    gridMestre[11, i].Value = ("EM ANDAMENTO");
                    gridMestre[11, i].ToolTipText = ("Ordem de confecção já em andamento junto a gráfica,\nnão pode ser cancelada.");
                    gridMestre[11, i].Dispose();
                }

                //6 AGORA a confirmação de recebido, if status EF ou EC && DATA DE CONFIRMAÇÃO==NULL, então CONFIRMAR
                if ((_inspGLPNumeracao[i].SolicitacaoStatus == "EF" || _inspGLPNumeracao[i].SolicitacaoStatus == "EC") && _inspGLPNumeracao[i].DataConfirmacaoRecebido == null)
                {
                    gridMestre[12, i].Value = "CONFIRMAR";
                }
                //7 Terceiro - segundo , else if = FI (depois, pois FI é estatus descricao) E QUE TENHA DATA DE CONFIRMACAO, então MENSAGEM INFORMANDO QUE AO PIC JÁ RECEBEU O RESULTADO
                else if (_inspGLPNumeracao[i].SolicitacaoStatus == "FI" && _inspGLPNumeracao[i].DataConfirmacaoRecebido != null)
                {
                    gridMestre[12, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;
                    gridMestre[12, i].Value = ("JÁ INFORMADO");
                    gridMestre[12, i].ToolTipText = ("Este documento já foi recebido pelo PIC e informado ao IPEM");
                    gridMestre[12, i].Dispose();
                }
                //8 Primeiro - else if cancelado/finalizado/entregue ao correio/entregue na gráfica, exibir confirmação descrição
                else if (_inspGLPNumeracao[i].SolicitacaoStatus == "CA" || _inspGLPNumeracao[i].SolicitacaoStatus == "FI" || _inspGLPNumeracao[i].SolicitacaoStatus == "EC"
                    || _inspGLPNumeracao[i].SolicitacaoStatus == "EF")
                {
                    string status = "";
                    if (_inspGLPNumeracao[i].SolicitacaoStatus == "FI")
                    {
                        status = "FINALIZADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "CA")
                    {
                        status = "CANCELADO";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EC")
                    {
                        status = "ENTREGUE AO CORREIOS";
                    }
                    else if (_inspGLPNumeracao[i].SolicitacaoStatus == "EF")
                    {
                        status = "RETIRADA NA GRÁFICA";
                    }
                    gridMestre[12, i].Value = status;

                    gridMestre[12, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;                    
                    gridMestre[12, i].Value = status.ToUpper();
                    gridMestre[12, i].ToolTipText = "Esta Ordem/Tipo certificado já encontra-se " + status + ".";
                    gridMestre[12, i].Dispose();
                }
                //9 Terceiro - senão, encontra-se em andamento (ou seja status SOLICITADO)
                else
                {
                    gridMestre[12, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                    gridMestre[12, i].ReadOnly = true;
                    gridMestre[12, i].Value = "EM ANDAMENTO";
                    gridMestre[12, i].ToolTipText = ("Após o(s) documento(s) físico for(em) entregue(s),\na confirmação ficará disponível ");
                    gridMestre[12, i].Dispose();
                }
                gridMestre[13, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                gridMestre[13, i].ReadOnly = true;
                // Packed as "civ|cipp|selo|placa". A null quantity concatenates as empty, for
                // example "100|50||20".
                gridMestre[13, i].Value = _inspGLPNumeracao[i].QuantidadeRecebidoCIV + "|" + _inspGLPNumeracao[i].QuantidadeRecebidoCIPP + "|" + _inspGLPNumeracao[i].QuantidadeRecebidoSelo + "|" + _inspGLPNumeracao[i].QuantidadeRecebidoPlaca;
                gridMestre[13, i].Dispose();

                gridMestre[14, i] = new System.Windows.Forms.DataGridViewTextBoxCell();
                gridMestre[14, i].ReadOnly = true;
                // Packed as "ini_fim|" four times, ending with a trailing bar, for example
                // "1_100|1_50|_|10_20|". That splits into five pieces, and only pieces 0 to 3 are
                // read.
                gridMestre[14, i].Value = _inspGLPNumeracao[i].NumeroInicialCiv + "_" + _inspGLPNumeracao[i].NumeroFinalCiv + "|" +
                                            _inspGLPNumeracao[i].NumeroInicialCipp + "_" + _inspGLPNumeracao[i].NumeroFinalCipp + "|" +
                                            _inspGLPNumeracao[i].NumeroInicialSelo + "_" + _inspGLPNumeracao[i].NumeroFinalSelo + "|" +
                                            _inspGLPNumeracao[i].NumeroInicialPlacaInspecao + "_" + _inspGLPNumeracao[i].NumeroFinalPlacaInspecao + "|";
                gridMestre[14, i].Dispose();

            }

            gridMestre.AutoSize = true;
        }

        private void chkDataSolicitado_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox. The designer starts them disabled, which matches
            // the unchecked state.
            dtpDataSolicitadoInicio.Enabled = dtpDataSolicitadoFim.Enabled = ((CheckBox)sender).Checked;
        }

        void gridMestre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _qtdeDispoCIPP = "0";
            _qtdeDispoCIV = "0";
            _qtdeDispoPlaca = "0";
            _qtdeDispoSelo = "0";
            // Header row and header column clicks have index -1 and must stop here, before the
            // hidden cells are read.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // An empty piece reads as "0". A piece that is not numeric makes Convert.ToInt32 below
            // throw.
            string _qtdeDispoCIVTemp = gridMestre[13, e.RowIndex].Value.ToString().Split('|')[0] != "" ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[0] : "0";
            string _qtdeDispoCIPPTemp = gridMestre[13, e.RowIndex].Value.ToString().Split('|')[1] != "" ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[1] : "0";
            string _qtdeDispoSeloTemp = gridMestre[13, e.RowIndex].Value.ToString().Split('|')[2] != "" ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[2] : "0";
            string _qtdeDispoPlacaTemp = gridMestre[13, e.RowIndex].Value.ToString().Split('|')[3] != "" ? gridMestre[13, e.RowIndex].Value.ToString().Split('|')[3] : "0";
            // "100|50||20" gives 100 + 50 + 0 + 20 = 170.
            string quantidadeTotalDisponibilizada = (Convert.ToInt32(_qtdeDispoCIVTemp) + Convert.ToInt32(_qtdeDispoCIPPTemp)
                                                     + Convert.ToInt32(_qtdeDispoSeloTemp) + Convert.ToInt32(_qtdeDispoPlacaTemp)).ToString();
            // "1_100" gives start "1" and end "100". "_" gives "0" and "0".
            string _NumInicioCIV = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[0] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[0] : "0";
            string _NumFimCIV = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[1] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[0].Split('_')[1] : "0";
            string _NumInicioCIPP = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[0] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[0] : "0";
            string _NumFimCIPP = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[1] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[1].Split('_')[1] : "0";
            string _NumInicioSelo = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[0] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[0] : "0";
            string _NumFimSelo = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[1] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[2].Split('_')[1] : "0";
            string _NumInicioPlaca = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[0] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[0] : "0";
            string _NumFimPlaca = gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[1] != "" ? gridMestre[14, e.RowIndex].Value.ToString().Split('|')[3].Split('_')[1] : "0";

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var numeroOrdemConfeccao = gridMestre[0, e.RowIndex].Value.ToString();
                if (!string.IsNullOrEmpty(numeroOrdemConfeccao))
                {
                    if (e.ColumnIndex == _cmnAtualizar.Index)
                    {
                        // The action depends on the text CarregaMestre put in the cell, not on the
                        // status, so changing those labels changes which rows can act.
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "ATUALIZAR")
                        {
                            Atualizar(numeroOrdemConfeccao);
                        }
                        else
                        {
                            // Column 7 holds the status description. Only "Cancelada" and
                            // "Finalizado" are reworded by substring, and any other description is
                            // shown as it is.
                            string _STATUS = gridMestre[7, e.RowIndex].Value.ToString();
                            if (_STATUS.Contains("Cancelada")) { _STATUS = "cancelado"; }
                            else if (_STATUS.Contains("Finalizado")) { _STATUS = "finalizado"; }
                            Controles.Dialogos.Dialogo.MostraAlerta("Esta Ordem/Tipo certificado já encontra-se " + _STATUS + ".");
                        }
                    }
                    else if (e.ColumnIndex == _cmnCancelar.Index)
                    {
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "CANCELAR")
                        {
                            Cancelar(numeroOrdemConfeccao);
                        }
                    }
                    else if (e.ColumnIndex == _cmnConfirmarRecebimento.Index)
                    {
                        if (gridMestre.CurrentCell.FormattedValue.ToString() == "CONFIRMAR")
                        {
                            // The confirm screen gets the ranges taken from the hidden column 14
                            // of the clicked row.
                            var inspGLP = new Negocio.InspecaoGLPFracionado();
                            inspGLP.NumeroInicialCiv = _NumInicioCIV;
                            inspGLP.NumeroFinalCiv = _NumFimCIV;
                            inspGLP.NumeroInicialCipp = _NumInicioCIPP;
                            inspGLP.NumeroFinalCipp = _NumFimCIPP;
                            inspGLP.NumeroInicialSelo = _NumInicioSelo;
                            inspGLP.NumeroFinalSelo = _NumFimSelo;
                            inspGLP.NumeroInicialPlacaInspecao = _NumInicioPlaca;
                            inspGLP.NumeroFinalPlacaInspecao = _NumFimPlaca;
                            ConfirmarRecebimentoNumeracaoGLP(numeroOrdemConfeccao, inspGLP);
                        }
                    }
                    else
                    {
                        // The order must match placeholders {0} to {12} in AtualizarDescricao: the
                        // total first, then start, end and quantity for each type.
                        _argsDescricao = new object[] { quantidadeTotalDisponibilizada, _NumInicioCIV, _NumFimCIV, _qtdeDispoCIVTemp, _NumInicioCIPP, _NumFimCIPP, _qtdeDispoCIPPTemp,
                                                        _NumInicioSelo, _NumFimSelo, _qtdeDispoSeloTemp, _NumInicioPlaca, _NumFimPlaca, _qtdeDispoPlacaTemp };
                        AtualizarDescricao();
                    }                    
                }
                else
                {
                    Controles.Dialogos.Dialogo.MostraAlerta("Não foi possível identificar o número da ordem de confecção!");
                }
            }
        }

        private void AtualizarDescricao()
        {
            string msgmodelo = "Qtde Total Disponibilizada: {0}\r\n\r\nQtde Disponibilizada por tipo\r\n" +
                                      "CIV-TFGLP: de {1} a {2} (Total: {3})\r\n" +
                                      "CIPP-TFGLP: de {4} a {5} (Total: {6})\r\n" +
                                      "Selo: de {7} a {8} (Total: {9})\r\n" +
                                      "Placa: de {10} a {11} (Total: {12})";
            // Needs all 13 arguments. _argsDescricao is set only just before this call.
            txtDescricao.Text = string.Format(msgmodelo, _argsDescricao);
        }

        private void Atualizar(string numeroOrdemConfeccao)
        {
            // The list is reloaded so the row shows the status returned after the update.
            _inspecao.AtualizarNumeracaoGLP(numeroOrdemConfeccao);
            Controles.Dialogos.Dialogo.MostraAlerta("Ordem de confecção No." + numeroOrdemConfeccao + " foi atualizada!");
            CarregaMestre();
        }

        private void Cancelar(string numeroOrdemConfeccao)
        {
            var frmMotivoCancelar = new ZenvaTro.OIC.CertificadosITL.Rotinas.FormSolicitarInspecaoGLPNumeracaoCancelarMotivo(numeroOrdemConfeccao);
            // The grid is reloaded only when the dialog ends with Cancel, which includes closing
            // it by its title bar or by Close().
            frmMotivoCancelar.ShowDialog();
            if (frmMotivoCancelar.DialogResult == DialogResult.Cancel)
            {
                CarregaMestre(); //Refresh após fechar formulário de motivo de cancelar solicitação
            }
        }

        private void ConfirmarRecebimentoNumeracaoGLP(string numeroOrdemConfeccao, Negocio.InspecaoGLPFracionado numeracaoIniFim)
        {
            var frmConfirmarRecebimento = new FormRelatorioInspecaoGLPConfirmarRecebimento(numeroOrdemConfeccao, numeracaoIniFim);
            frmConfirmarRecebimento.ShowDialog();
            if (frmConfirmarRecebimento.DialogResult == DialogResult.Cancel)
            {
                CarregaMestre(); //Refresh após fechar formulário de confirmação de recebimento
            }
        }

        /// <summary>
        /// retornaValor wins when both flags are set, and false forces the reverse lookup. The
        /// forward lookup throws KeyNotFoundException for an unknown short name. The reverse lookup
        /// returns null for an unknown display name, because FirstOrDefault yields a default pair.
        /// </summary>
        private string ConverterNomeCertificado(string entrada, bool retornaValor = true, bool retornaChave = false)
        {
            if (retornaValor)
                retornaChave = false;
            if (!retornaValor)
                retornaChave = true;

            var dicionario = new Dictionary<string, string>
            {
                { "CIV", "CIV-TFGLP" },
                { "CIPP", "CIPP-TFGLP" },
                { "Selos", "Selos" },
                { "PlacaInspeção" , "Placa Inspeção" },
            };
            string retorno = "";
            if (retornaValor)
                retorno = dicionario[entrada];
            if (retornaChave)
                retorno = dicionario.FirstOrDefault(x => x.Value == entrada).Key;
            return retorno;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtOrdemConfeccao = new System.Windows.Forms.TextBox();
            this.lblOrdemConfeccao = new System.Windows.Forms.Label();
            this.chkDataSolicitado = new System.Windows.Forms.CheckBox();
            this.lblDesde = new System.Windows.Forms.Label();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpDataSolicitadoInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpDataSolicitadoFim = new System.Windows.Forms.DateTimePicker();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.pnlFiltro.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.pnlDetalhe.SuspendLayout();
            this.tblPrincipal.SuspendLayout();
            this.pnlDados2.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.chkDataSolicitado);
            this.pnlFiltro.Controls.Add(this.lblDesde);
            this.pnlFiltro.Controls.Add(this.lblAte);
            this.pnlFiltro.Controls.Add(this.dtpDataSolicitadoInicio);
            this.pnlFiltro.Controls.Add(this.dtpDataSolicitadoFim);
            this.pnlFiltro.Controls.Add(this.txtOrdemConfeccao);
            this.pnlFiltro.Controls.Add(this.lblOrdemConfeccao);
            this.pnlFiltro.Size = new System.Drawing.Size(1330, 55);
            this.pnlFiltro.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblOrdemConfeccao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.txtOrdemConfeccao, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataSolicitadoFim, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.dtpDataSolicitadoInicio, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblAte, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.lblDesde, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.chkDataSolicitado, 0);
            this.pnlFiltro.Controls.SetChildIndex(this.btnLimpar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(1330, 50);
            this.lblTitulo.Text = "Consultar GLP Série de Formulários";
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 476);
            this.pnlRodape.Size = new System.Drawing.Size(1330, 33);
            // 
            // btnLimpar
            // 
            this.btnLimpar.FlatAppearance.BorderSize = 0;
            this.btnLimpar.Location = new System.Drawing.Point(750, 19);
            this.toolTip2.SetToolTip(this.btnLimpar, "Limpa campos do formulário e resultado da pesquisa.");
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.FlatAppearance.BorderSize = 0;
            this.btnPesquisar.Location = new System.Drawing.Point(634, 19);
            this.toolTip2.SetToolTip(this.btnPesquisar, "Pesquisar dados.");
            // 
            // pnlDados
            // 
            this.pnlDados.Size = new System.Drawing.Size(1307, 369);
            // 
            // pnlDetalhe
            // 
            this.pnlDetalhe.Controls.Add(this.txtDescricao);
            this.pnlDetalhe.Location = new System.Drawing.Point(0, 230);
            this.pnlDetalhe.Size = new System.Drawing.Size(1307, 139);
            this.pnlDetalhe.Controls.SetChildIndex(this.lblTituloDetalhe, 0);
            this.pnlDetalhe.Controls.SetChildIndex(this.txtDescricao, 0);
            // 
            // lblTituloDetalhe
            // 
            this.lblTituloDetalhe.Size = new System.Drawing.Size(1307, 22);
            // 
            // tblPrincipal
            // 
            this.tblPrincipal.Size = new System.Drawing.Size(1321, 384);
            // 
            // tabResultado
            // 
            this.tabResultado.Location = new System.Drawing.Point(4, 5);
            this.tabResultado.Size = new System.Drawing.Size(715, 217);
            // 
            // pnlDados2
            // 
            this.pnlDados2.Size = new System.Drawing.Size(1330, 371);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(1330, 509);
            // 
            // txtOrdemConfeccao
            // 
            this.txtOrdemConfeccao.Location = new System.Drawing.Point(122, 17);
            this.txtOrdemConfeccao.MaxLength = 14;
            this.txtOrdemConfeccao.Name = "txtOrdemConfeccao";
            this.txtOrdemConfeccao.Size = new System.Drawing.Size(102, 22);
            this.txtOrdemConfeccao.TabIndex = 14;
            // 
            // lblOrdemConfeccao
            // 
            this.lblOrdemConfeccao.AutoSize = true;
            this.lblOrdemConfeccao.Location = new System.Drawing.Point(16, 21);
            this.lblOrdemConfeccao.Name = "lblOrdemConfeccao";
            this.lblOrdemConfeccao.Size = new System.Drawing.Size(102, 13);
            this.lblOrdemConfeccao.TabIndex = 13;
            this.lblOrdemConfeccao.Text = "Ordem Confecção:";
            // 
            // chkDataSolicitado
            // 
            this.chkDataSolicitado.AutoSize = true;
            this.chkDataSolicitado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataSolicitado.Location = new System.Drawing.Point(234, 20);
            this.chkDataSolicitado.Name = "chkDataSolicitado";
            this.chkDataSolicitado.Size = new System.Drawing.Size(109, 17);
            this.chkDataSolicitado.TabIndex = 18;
            this.chkDataSolicitado.Text = "Data  solicitado:";
            this.chkDataSolicitado.UseVisualStyleBackColor = true;
            this.chkDataSolicitado.CheckedChanged += new System.EventHandler(this.chkDataSolicitado_CheckedChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(353, 21);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(21, 13);
            this.lblDesde.TabIndex = 19;
            this.lblDesde.Text = "De";
            this.lblDesde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(462, 20);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(13, 13);
            this.lblAte.TabIndex = 21;
            this.lblAte.Text = "à";
            this.lblAte.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpDataSolicitadoInicio
            // 
            this.dtpDataSolicitadoInicio.Enabled = false;
            this.dtpDataSolicitadoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataSolicitadoInicio.Location = new System.Drawing.Point(380, 16);
            this.dtpDataSolicitadoInicio.Name = "dtpDataSolicitadoInicio";
            this.dtpDataSolicitadoInicio.Size = new System.Drawing.Size(75, 22);
            this.dtpDataSolicitadoInicio.TabIndex = 20;
            this.dtpDataSolicitadoInicio.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // dtpDataSolicitadoFim
            // 
            this.dtpDataSolicitadoFim.Enabled = false;
            this.dtpDataSolicitadoFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataSolicitadoFim.Location = new System.Drawing.Point(481, 17);
            this.dtpDataSolicitadoFim.Name = "dtpDataSolicitadoFim";
            this.dtpDataSolicitadoFim.Size = new System.Drawing.Size(89, 22);
            this.dtpDataSolicitadoFim.TabIndex = 22;
            this.dtpDataSolicitadoFim.Value = new System.DateTime(2018, 6, 1, 0, 0, 0, 0);
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricao.Location = new System.Drawing.Point(0, 18);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(988, 109);
            this.txtDescricao.TabIndex = 4;
            this.txtDescricao.Text = "...";
            // 
            // FormRelatorioSolicitacaoGLPNumeracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 624);
            this.Name = "FormRelatorioSolicitacaoGLPNumeracao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consultar GLP Série de Formulários";
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.pnlDetalhe.ResumeLayout(false);
            this.pnlDetalhe.PerformLayout();
            this.tblPrincipal.ResumeLayout(false);
            this.pnlDados2.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
