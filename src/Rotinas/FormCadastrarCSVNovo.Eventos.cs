/*
 * Event handlers and helpers for the CSV registration form that turn clicks, combo selections and
 * grid events into calls on the form's other partial methods and on the shared `_inspecao`, `_ci`
 * and `_gnv` objects. Several handlers first copy the owner data from `proprietario1` into
 * `_inspecao`, so later steps work on the current entries. After changing bound objects, the
 * handlers refresh the binding sources. Checklist copying chains three helpers: find the matching
 * code in the target combo, select it there, then copy checked tests and notes from the source
 * tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Negocio;

using System.Linq;
using ZenvaTro.OIC.CertificadosITL.Relatorios;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        #region Validacoes

        /// <summary>
        /// Verifica se os dados especificos  estão preenchidos
        /// </summary>
        private bool ValidarDadosEspecificos()
        {
            // Returns true when there are no characteristics; otherwise fails when any `Detalhe`
            // is null or empty or longer than 255 characters, and flags the `dadosEspecificos`
            // control in the error provider.
            bool valido = true;
            if (dadosEspecificos.Caracteristicas == null)
                return valido;

            // The `||` short-circuits, so the length check runs only when no `Detalhe` is null or
            // empty, which keeps `Detalhe.Length` from being read on a null value.
            if ((dadosEspecificos.Caracteristicas != null && dadosEspecificos.Caracteristicas.Any(c => string.IsNullOrEmpty(c.Detalhe)))
                || (dadosEspecificos.Caracteristicas.Any(c => c.Detalhe.Length > 255)))
            {
                valido = false;
                errorProvider1.SetError(dadosEspecificos, "É necessário informar todos os valores do dados especificos como no máximo 255 caracteres.");

            }

            return valido;
        }
        #endregion
        #region Eventos

        private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the owner entries into `_inspecao` before the document view is refreshed for
            // the new tab.
            AtualizarProprietario();
            VisualizaDocumentos();
        }

        private void btnSalvarLocalmente_Click(object sender, EventArgs e)
        {
            // The owner data must be copied into `_inspecao` before saving, or the saved record
            // would lack the latest edits in `proprietario1`.
            AtualizarProprietario();
            SalvarLocalmente();
        }

        private void btnSalvarDENATRAN_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            SalvarDENATRAN();
        }

        private void txtChassiConsulta_TextChanged(object sender, EventArgs e)
        {
            // Counts every character typed, not only digits. For example, 12 characters show "12
            // digitos informados" in dark gray, and exactly 17 turn the label green.
            lblChassiDigitado.Text = string.Format("{0} digitos informados", ((TextBox)sender).TextLength);
            lblChassiDigitado.ForeColor = (((TextBox)sender).TextLength == 17) ? Color.Green : Color.DarkGray;
        }

        private void btnConsultarBIN_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the search runs. The `finally` block re-enables it
            // even when `BuscarBIN` throws.
            btnConsultarBIN.Enabled = false;
            try
            {
                bool buscarAnterior = this.chkBuscarAnterior.Checked;
                BuscarBIN(buscarAnterior);
            }
            finally
            {
                btnConsultarBIN.Enabled = true;
            }
        }

        private void btnDadosOriginais_Click(object sender, EventArgs e)
        {
            ConsultarDadosOriginais();
        }

        private void cmbUFVeiculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no state selected, the municipality combo is unbound, so it never keeps cities
            // from an earlier state.
            if (cmbUFVeiculo.SelectedValue != null)
            {
                CarregaMunicipio(cmbUFVeiculo.SelectedValue.ToString(), cmbMunicipioVeiculo);
            }
            else
            {
                cmbMunicipioVeiculo.DataSource = null;
            }
        }

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        private void AtualizarProprietario()
        {
            _inspecao.CopiarCliente(proprietario1.RetornarProprietario());
        }

        private void cmbObservacaoCSV_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacaoCSV();
        }

        private void btnCopiarObservacaoCI_Click(object sender, EventArgs e)
        {
            CopiarObservacaoCI();
        }

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void chkCI_CheckedChanged(object sender, EventArgs e)
        {
            MarcaCI();
        }

        private void cmbTipoInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularVencimentoCI();
        }

        private void cmbDocumentoReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarDocumentoReferencia();
        }

        private void cmbProcedimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarProcedimento();
        }

        private void cmbObservacaoCI_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacaoCI();
        }

        private void btnCopiarObservacaoCSV_Click(object sender, EventArgs e)
        {
            CopiarObservacaoCSV();
        }

        private void cmbChecklistCI_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            List<GrupoTeste> itensChecklist = null;
            List<InspecaoTeste> testesChecklist = null;
            if (combo.SelectedItem != null)
            {
                // `itensChecklist` stays null when nothing is selected, and `testesChecklist`
                // stays null when there is no CI. Both nulls are passed on to `IniciaArvoreTestes`
                // together with the alert label.
                itensChecklist = ((Checklist)combo.SelectedItem).GruposTeste;
            }

            if (_inspecao.CI != null)
            {
                testesChecklist = _inspecao.CI.Testes;
            }
            IniciaArvoreTestes(arvoreTestesCI, lblAlertaChecklistCINaoSelecionado, itensChecklist, testesChecklist);
        }

        private void btnBuscarCAGN_Click(object sender, EventArgs e)
        {
            SelecionarCAGN();
        }

        private void txtNumeroCAGN_Leave(object sender, EventArgs e)
        {
            BuscarCAGN();
        }

        private void btnBuscarInstaladorGNV_Click(object sender, EventArgs e)
        {
            SelecionaInstalador();
        }

        private void txtInstaladorGNV_Leave(object sender, EventArgs e)
        {
            BuscarInstaladorGNV();
        }

        private void btnDuplicarCilindro_Click(object sender, EventArgs e)
        {
            DuplicarCilindro();
        }

        private void grdCilindrosGNV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column index -1 is the row header, which has no column to look up.
            if (e.ColumnIndex > -1)
            {
                List<string> colunaData = new List<string>() { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };
                if (colunaData.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
                {
                    // Shows the three date columns as month/year only. For example, 15 January
                    // 2011 appears as "01/2011".
                    grdCilindrosGNV.Columns[e.ColumnIndex].DefaultCellStyle.Format = "MM/yyyy";
                }
            }

        }

        private void grdCilindrosGNV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            List<string> colunaData = new List<string>() { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };
            // Only failed entries in the date columns get a message. Errors in other columns are
            // passed over without feedback.
            if (colunaData.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
            {
                MostraErroCelula(grdCilindrosGNV, "Informe a data no formato mm/aaaa. Ex: 01/2011. Ou pressione ESC para cancelar.");
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            _gnv.AdicionarComponentesPadrao();
            // `ResetBindings(false)` makes the grid re-read the list after `_gnv` adds components,
            // with the schema unchanged.
            bsComponentesGNV.ResetBindings(false);
        }


        private void cmbChecklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            List<GrupoTeste> itensChecklist = null;
            if (combo.SelectedItem != null)
            {
                itensChecklist = ((Checklist)combo.SelectedItem).GruposTeste;
            }
            IniciaArvoreTestes(arvoreTeste1, lblAutorizacaoNaoSelecionada, itensChecklist, _inspecao.Todos);
        }

        private void gridAutorizacoesNovo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Only clicks on data rows in the column at index 8 start the export. Header clicks
            // have `RowIndex` -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == 8)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Escolha a pasta para salvar o arquivo.";
                fbd.ShowNewFolderButton = true;
                if (fbd.ShowDialog() == DialogResult.OK)
                {                    
                    if (gridAutorizacoesNovo[0, e.RowIndex].Value != null)
                    {
                        // The authorization number is read from column 0 of the clicked row.
                        // Nothing happens if that cell is empty.
                        string nroAutorizacao = gridAutorizacoesNovo[0, e.RowIndex].Value.ToString();
                        ExecutaMetodo("Exportando autorização prévia", delegate
                        {
                            byte[] documento = InspecaoCSVSerpro.ObterPdfAutorizacaoPreviaCSV(nroAutorizacao);
                            if (documento != null)
                            {                                
                                // The file goes in the chosen folder. For example, number 123
                                // becomes "AutorizacaoPrevia123.pdf". When the service returns
                                // null, no file is written and no message is shown.
                                string caminhoDocumento = Path.Combine(fbd.SelectedPath,"AutorizacaoPrevia" + nroAutorizacao + ".pdf");
                                string nomeArquivo = caminhoDocumento;
                                Adobe.Exportar(nomeArquivo, documento);
                                Adobe.Abrir(nomeArquivo);
                            }
                            
                        });
                    }
                }
            }

        }

        private void btnCalcularCapacidadeCarga_Click(object sender, EventArgs e)
        {
            // Nothing is calculated without a vehicle. Otherwise the tara entered in `nudTara` is
            // stored first, because `CalculaCapacidadeCarga` works from the vehicle's values.
            if (_inspecao.Veiculo != null)
            {
                _inspecao.Veiculo.Tara = nudTara.Value;
                _inspecao.Veiculo.CalculaCapacidadeCarga(true);
                bsVeiculo.ResetBindings(false);
            }
        }

        private void ConverterTara_Click(object sender, EventArgs e)
        {
            // Stores on the vehicle whatever tara `medicoes1.ConverteTara` derives from the tara,
            // PBT and `txtDanTara` controls.
            _inspecao.Veiculo.Tara = medicoes1.ConverteTara(nudTara, nudPBT, txtDanTara);
        }

        private void chkReinspecao_CheckStateChanged(object sender, EventArgs e)
        {
            // The import prompt appears only while the inspection is not yet marked as a
            // reinspection and the box has just been checked. Once it is marked, any later change
            // of the box clears the reinspection number instead.
            if (!_inspecao.Reinspecao)
            {
                if (((CheckBox)sender).Checked)
                {
                    if (Dialogo.MostraPergunta("Carregar dados anteriores?"))
                    {


                        ExecutaMetodo("Buscando inspeção anterior...", delegate
                        {
                            var inspecao = _ci.ObterMedicoesInspecaoAnterior(this.txtPlacaConsulta.Text, this.txtChassiConsulta.Text);

                            if (inspecao != null)
                            {
                                if (inspecao.Inspetor != null)
                                {
                                    // Copies the previous inspector into `_ci` and selects that
                                    // inspector's code in the combo, so the form and the
                                    // certificate agree.
                                    _ci.Inspetor = new Usuario
                                    {
                                        CodUGC = inspecao.Inspetor.Codigo,
                                        Nome = inspecao.Inspetor.Nome,
                                        CPF = inspecao.Inspetor.CPF,
                                        CREA = inspecao.Inspetor.CREA
                                    };

                                    cmbInspetor.SelectedValue = inspecao.Inspetor.Codigo;
                                }

                                // Each copy into `_inspecao` is followed by `ResetBindings` on the
                                // matching source or by refreshing `proprietario1`, so the
                                // controls show the imported values.
                                _inspecao.Veiculo.CopiarDadosVeiculo(inspecao.VeiculoAtual);

                                bsVeiculo.ResetBindings(false);

                                _inspecao.CopiarDadosProprietario(inspecao);
                                proprietario1.AtualizarProprietario(_inspecao);

                                _inspecao.NumeroOS = inspecao.NumeroOS;
                                _inspecao.NumeroNF = inspecao.NumeroNF;

                                // Marking the inspection as a reinspection sends later changes of
                                // the checkbox to the else branch.
                                _inspecao.Reinspecao = true;
                                bsInspecao.ResetBindings(false);

                                // Links this certificate to the earlier one through its
                                // certificate number.
                                _ci.NumeroReinspecao = inspecao.NumeroCertificado;

                                Dialogo.MostraInformacao("Informações carregadas com sucesso.");
                            }
                            else
                            {
                                Dialogo.MostraInformacao("Inspeção anterior não encontrada.");
                            }
                        });
                    }
                }
            }
            else
            {
                _ci.NumeroReinspecao = string.Empty;
            }
        }

        private void btnCopiarChecklistNC_Click(object sender, EventArgs e)
        {
            // The destination comes first in the argument list. This call copies from
            // `cmbChecklist`/`arvoreTeste1` into the CI checklist, and the next handler copies the
            // other way.
            CopiarChecklist(cmbChecklistCI, arvoreTestesCI, cmbChecklist, arvoreTeste1);
        }

        private void btnCopiarChecklistRI_Click(object sender, EventArgs e)
        {
            CopiarChecklist(cmbChecklist, arvoreTeste1, cmbChecklistCI, arvoreTestesCI);
        }

        /// <summary>
        /// Copies from comboOrigem/arvoreOrigem into comboDestino/arvoreDestino. Nothing happens
        /// when the source has no selection or the target lacks a checklist with the same Codigo.
        /// </summary>
        private void CopiarChecklist(ComboBox comboDestino, ArvoreTeste arvoreDestino, ComboBox comboOrigem, ArvoreTeste arvoreOrigem)
        {
            if (comboOrigem.SelectedItem != null)
            {
                List<Checklist> listItens;
                int? codigoChecklist;
                // Yields null for `codigoChecklist` when the destination has no checklist with the
                // same `Codigo`, and then nothing is copied.
                BuscarCodChecklist(out listItens, out codigoChecklist, comboDestino, comboOrigem);

                if (codigoChecklist != null)
                {
                    // The destination selection is changed before the marks and notes are copied,
                    // so any tree rebuild that the selection triggers happens before the copy.
                    PopularChecklist(listItens, codigoChecklist, comboDestino, comboOrigem);
                    arvoreDestino.CopiarCheckeds(arvoreOrigem.treeView1);
                    arvoreDestino.CopiarObservacoes(arvoreOrigem);
                }
            }
        }

        private void BuscarCodChecklist(out List<Checklist> listItens, out int? codigoChecklist, ComboBox comboDestino, ComboBox comboOrigem)
        {
            // The new Checklist objects share their GruposTeste lists with the combo items. Their
            // order matches comboDestino.Items, so an index in this list is an index in the combo.
            listItens = comboDestino.Items.Cast<Checklist>().Select(a =>
                     new Checklist
                     {
                         Codigo = a.Codigo,
                         Nome = a.Nome,
                         GruposTeste = a.GruposTeste
                     }).ToList();

            // Example: if the source selects `Codigo` 5 and the destination list contains a
            // checklist with `Codigo` 5, the result is 5; otherwise it is null.
            codigoChecklist = listItens.FirstOrDefault(c => c.Codigo == ((Checklist)comboOrigem.SelectedItem).Codigo)?.Codigo;
        }

        private void PopularChecklist(List<Checklist> listItens, int? codigoChecklist, ComboBox comboDestino, ComboBox comboOrigem)
        {
            // `_ci.Checklist` receives the source's selected checklist whichever direction the
            // copy runs.
            _ci.Checklist = ((Checklist)comboOrigem.SelectedItem);
            // `First` cannot fail here, because `codigoChecklist` was taken from this same list.
            // Since the list keeps the order of `comboDestino.Items`, the position found is the
            // combo index to select.
            int indexChecklist = listItens
                            .Select((c, i) => new { item = c, index = i })
                            .First(f => f.item.Codigo == codigoChecklist.Value).index;
            comboDestino.SelectedIndex = indexChecklist;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, not when called from
            // a finalizer. The base class then finishes the cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
