/*
 * Checks the inspection form's data before saving and connects the form's control events to the
 * routines that load, look up and recalculate data. Most Validar methods read the shared _inspecao
 * object (and _gnv for natural-gas data). For each broken rule they attach a message to the
 * offending control through errorProvider1, or to a grid row's ErrorText. They set a local flag to
 * false but keep checking, so the user sees several problems at once. Event handlers mostly
 * delegate to form routines, and several first copy the owner data from proprietario1 into
 * _inspecao so later steps see the current edits.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.CertificadosITL.Properties;

#endregion Using

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCI : Controles.Formularios.FormConfiguracao
    {
        #region Métodos
        /// <summary>
        /// Checks the chassis format and that the vehicle carries at least one identifier, flagging
        /// each failure separately. _inspecao.Veiculo is read without a null check here, so a
        /// vehicle must already be assigned.
        /// </summary>
        private bool ValidarIdentificacaoVeiculo()
        {
            bool valido = true;
            if (!NumeroChassi.Validar(_inspecao.Veiculo.Chassi))
            {
                valido = false;
                errorProvider1.SetError(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }

            // The error appears only when plate, moped identifier and invoice number are all
            // empty. Any one of them filled is enough, so a vehicle with a plate but no invoice
            // passes. The message is placed on the invoice field because that is the one a new
            // vehicle without a plate would fill.
            if (String.IsNullOrEmpty(_inspecao.Veiculo.Placa) && String.IsNullOrEmpty(_inspecao.Veiculo.IdentificadorCiclomotor) && String.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF))
            {
                valido = false;
                errorProvider1.SetError(txtNFVeiculo, "Digite o número da Nota Fiscal de Compra do veículo Zero Km.");
            }
            return valido;
        }
        /// <summary>
        /// When Veiculo is null every check is skipped and the method returns true.
        /// </summary>
        private bool ValidarCaracteristicasVeiculo()
        {
            bool valido = true;
            if (_inspecao.Veiculo != null)
            {
                if (_inspecao.Veiculo.Marca == null)
                {
                    valido = false;
                    errorProvider1.SetError(btnMarcaModelo, "Selecione a marca/modelo.");
                }

                if (_inspecao.Veiculo.Tipo == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
                }

                if (_inspecao.Veiculo.Especie == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbEspecie, "Selecione a espécie.");
                }

                if (_inspecao.Veiculo.Cor == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCor, "Selecione a cor.");
                }

                if (_inspecao.Veiculo.Combustivel == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCombustivel, "Selecione o combustível.");
                }

                if (_inspecao.Veiculo.Carrocaria == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria.");
                }

                // The numeric checks reject only negative values, so zero passes every one of
                // them.
                if (_inspecao.Veiculo.Potencia < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPotencia, "Digite um número maior que zero.");
                }

                if (_inspecao.Veiculo.Cilindradas < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCilindradas, "Digite um número maior que zero.");
                }

                // The year limit is inclusive: 1900 passes, while 1899 fails and marks the field.
                if (_inspecao.Veiculo.AnoFabricacao < 1900)
                {
                    valido = false;
                    errorProvider1.SetError(nudAnoFabricacao, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.AnoModelo < 1900)
                {
                    valido = false;
                    errorProvider1.SetError(nudAnoModelo, "Digite um ano igual ou maior a 1900.");
                }

                if (_inspecao.Veiculo.UF == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
                }

                if (_inspecao.Veiculo.CMT < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCMT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.PBT < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPBT, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadeCarga < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudCapacidadeCarga, "Digite um número igual ou maior que zero.");
                }

                if (_inspecao.Veiculo.CapacidadePassageiros < 0)
                {
                    valido = false;
                    errorProvider1.SetError(nudPassageiros, "Digite um número maior que zero.");
                }
            }
            return valido;
        }

        /// <summary>
        /// Passes when the inspection already holds a service-order number, whether it was typed or
        /// picked.
        /// </summary>
        private bool ValidarOS()
        {
            bool valido = true;

            if (String.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                // The error goes on whichever control is in use: the text box when the search
                // button is hidden, otherwise the button.
                var componente = !btnOS.Visible ? (Control) txtOS : btnOS;
                valido = false;
                errorProvider1.SetError(componente, "Digite/Selecione a Ordem de Serviço.");
            }

            return valido;
        }

        /// <summary>
        /// The result comes entirely from the owner control, which holds the owner data until
        /// AtualizarProprietario copies it into _inspecao.
        /// </summary>
        private bool ValidarProprietario()
        {
            return proprietario1.ValidarProprietario();
        }

        /// <summary>
        /// Checks the date order and the required people and scope. A null _inspecao returns true
        /// with nothing checked.
        /// </summary>
        private bool ValidarCI()
        {
            bool valido = true;
            if (_inspecao != null)
            {
                #region Datas

                // The dates are rebuilt from year, month and day, dropping the time of day so that
                // day differences are whole. For example, an inspection at 15:00 and an emission
                // at 09:00 on the same day give 0 days and pass. With the times kept, the
                // difference would be negative and the check would fail.
                DateTime dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
                DateTime dataEmissao = new DateTime(_inspecao.DataEmissao.Year, _inspecao.DataEmissao.Month, _inspecao.DataEmissao.Day);
                DateTime dataVencimento = new DateTime(_inspecao.DataVencimento.Year, _inspecao.DataVencimento.Month, _inspecao.DataVencimento.Day);
                TimeSpan diasInspecaoEmissao = dataEmissao.Subtract(dataInspecao);
                TimeSpan diasEmissaoVencimento = dataVencimento.Subtract(dataEmissao);

                // An inspection date outside the database's range blocks saving.
                if (dataInspecao < Banco.DataMinima || dataInspecao > Banco.DataMaxima)
                {
                    valido = false;
                    errorProvider1.SetError(dtpInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
                }

                // The emission date is checked against today only when it is not before the
                // inspection, so dtpEmissao gets at most one of the two messages.
                if (diasInspecaoEmissao.TotalDays < 0)
                {
                    valido = false;
                    errorProvider1.SetError(dtpEmissao, "A data de emissão não pode ser inferior a data da inspeção.");
                }
                else if (dataEmissao.Date > DateTime.Now.Date)
                {
                    valido = false;
                    errorProvider1.SetError(dtpEmissao, "A data de emissão não pode ser superior a data corrente.");
                }

                // An expiry date on the same day as the emission gives 0 days and is accepted.
                if (diasEmissaoVencimento.TotalDays < 0)
                {
                    valido = false;
                    errorProvider1.SetError(dtpValidade, "A data de vencimento não pode ser inferior a data de emissão.");
                }

                #endregion Datas

                if (_inspecao.Inspetor == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
                }

                if (_inspecao.ResponsavelTecnico == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o Responsável Técnico.");
                }

                if (_inspecao.EscopoAcreditacao == null)
                {
                    valido = false;
                    errorProvider1.SetError(cmbEscopoAcreditacao, "Selecione o Escopo de Acreditação.");
                }
            }
            return valido;
        }

        /// <summary>
        /// Photos are checked only on tabs currently added to the tab control. A null result means
        /// the matching tab is absent.
        /// </summary>
        private bool ValidarFotos()
        {
            bool? validoFotos = null;
            bool? validoFotosApp = null;

            if (tabControl1.TabPages.Contains(tbpFotos))
            {
                validoFotos = ucFotos.Validar(errorProvider1, _inspecao.Conforme, 0, 40, false, true);
            }

            if (tabControl1.TabPages.Contains(tbpFotosApp))
            {
                validoFotosApp = ucFotosApp.Validar(errorProvider1, _inspecao.Conforme);
            }            

            // When the app-photos tab is present, its result alone decides, even if the other tab
            // is also present. Only without it does the plain photos result count. With neither
            // tab, both values stay null and the method returns false.
            return (validoFotosApp.HasValue && validoFotosApp.Value) || (!validoFotosApp.HasValue && validoFotos.HasValue && validoFotos.Value);
        }
        /// <summary>
        /// Checks that the procedures text is filled and that procedures and remarks fit the
        /// 2000-character limit, and also requires the standard brake-system text in the remarks.
        /// </summary>
        private bool ValidarObservacao()
        {
            bool valido = true;

            if (String.IsNullOrEmpty(_inspecao.Procedimentos))
            {
                valido = false;
                errorProvider1.SetError(txtProcedimento, "Informe os Procedimentos de inspeção.");
            }

            // The limit is inclusive: 2000 characters pass and 2001 fail. This condition and the
            // empty check above cannot both hold, so only one message lands on txtProcedimento.
            if (!String.IsNullOrEmpty(_inspecao.Procedimentos) && _inspecao.Procedimentos.Length > 2000)
            {
                valido = false;
                errorProvider1.SetError(txtProcedimento, "O campo Procedimentos deve conter no máximo 2000 caracteres.");
            }

            if (!String.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 2000)
            {
                valido = false;
                errorProvider1.SetError(txtObservacao, "A observação deve conter no máximo 2000 caracteres.");
            }

            // Both texts are upper-cased so that the Contains test below ignores case. A null
            // remark becomes an empty string first, so ToUpper is never called on null.
            string observacao = (_inspecao.Observacao ?? String.Empty).ToUpper();
            string observacaoPadronizada = (Parametro.Instancia.ObservacaoCI ?? String.Empty).ToUpper();
            // The standard brake-system text must appear somewhere in the remarks, compared
            // case-insensitively. Only a motorcycle with PBT at or below 0.5 is
            // exempt. When the parameter is null it becomes an empty string, which every remark
            // contains, so the check then always passes.
            if (!observacao.Contains(observacaoPadronizada) && !(_inspecao.Veiculo.PBT <= 0.5M && _inspecao.Veiculo.Tipo != null && _inspecao.Veiculo.Tipo.Codigo == TipoVeiculo.MOTOCICLO))
            {
                valido = false;
                errorProvider1.SetError(txtObservacao, "A observação não contem o texto padrão sobre sistema de freios.");
            }

            return valido;
        }
        /// <summary>
        /// Runs only for a natural-gas inspection with GNV data loaded. Otherwise it returns true
        /// with nothing checked.
        /// </summary>
        private bool ValidarGNV()
        {
            bool valido = true;

            if (_inspecao.EGNV && _gnv != null)
            {
                // The pressure reducer, installer and cylinder-count requirements apply only when
                // the inspection is approved (Conforme). The component and cylinder row checks
                // below run either way.
                if (_inspecao.Conforme)
                {
                    // When the SuprimirCAGNCI parameter is set, the reducer make and serial number
                    // are no longer required.
                    if (!Parametro.Instancia.SuprimirCAGNCI)
                    {
                        if (String.IsNullOrEmpty(_gnv.MarcaRedutor))
                        {
                            valido = false;
                            errorProvider1.SetError(txtMarcaRedutor, "Digite o fabricante do redutor de pressão.");
                        }

                        if (String.IsNullOrEmpty(_gnv.NumeroSerieRedutor))
                        {
                            valido = false;
                            errorProvider1.SetError(txtNumeroSerieRedutor, "Digite o número de série do redutor de pressão.");
                        }
                    }

                    if (String.IsNullOrEmpty(_gnv.Instalador))
                    {
                        valido = false;
                        errorProvider1.SetError(btnBuscarInstaladorGNV, "Digite a identificação do Instalador do GNV registrado no Inmetro.");
                    }
                    
                    // A null cylinder list and an empty one are treated alike, and both need at
                    // least one cylinder.
                    if (_gnv.Cilindros == null || _gnv.Cilindros.Count == 0)
                    {
                        valido = false;
                        errorProvider1.SetError(grdCilindrosGNV, "Informe os dados de no mínimo um cilindro.");
                    }
                }

                // The component list is tested for content, but the rows checked are those of
                // grdComponentes. Rows with no bound item, such as a new-row placeholder, are only
                // cleared.
                if (_gnv != null && _gnv.Componentes != null && _gnv.Componentes.Count > 0)
                {
                    foreach (DataGridViewRow row in grdComponentes.Rows)
                    {
                        // The row error is cleared on each pass, so a row fixed since the last
                        // validation loses its old message.
                        row.ErrorText = String.Empty;
                        if (row.DataBoundItem != null)
                        {
                            var componente = (InspecaoVeiculoComponenteGNV)row.DataBoundItem;
                            if (String.IsNullOrEmpty(componente.MarcaModelo) || String.IsNullOrEmpty(componente.NumeroSerie) || String.IsNullOrEmpty(componente.CertificadoSBAC) || String.IsNullOrEmpty(componente.Componente))
                            {
                                valido = false;
                                row.ErrorText = "Todos campos devem ser preenchidos";
                            }

                            // This test looks at the whole component list and not at the current
                            // row. When any two components share a number, every bound row gets
                            // the repeat text added to whatever it already holds.
                            if (_gnv.Componentes.Select(x => x.NumeroComponente).Distinct().Count() != _gnv.Componentes.Count)
                            {
                                valido = false;
                                row.ErrorText += "Número repetido";
                            }
                        }
                    }
                }

                // Cylinder rows are checked only when the list has items. Each row's text collects
                // every problem found, one per line.
                if (_gnv.Cilindros != null && _gnv.Cilindros.Count > 0)
                {
                    // This is the first day of the current month, used below so that any
                    // requalification date within this month counts as current. For example, if
                    // today is the 17th, mesCorrente is the 1st of this month: a date in the
                    // previous month fails, and one in this month passes.
                    DateTime mesCorrente = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

                    foreach (DataGridViewRow row in grdCilindrosGNV.Rows)
                    {
                        row.ErrorText = String.Empty;
                        if (row.DataBoundItem != null)
                        {
                            var cilindro = (InspecaoVeiculoCilindroGNV)row.DataBoundItem;
                            // Dates must fit the range of the SQL Server datetime type, which
                            // SqlDateTime bounds.
                            DateTime dataMinima = (DateTime)SqlDateTime.MinValue;
                            DateTime dataMaxima = (DateTime)SqlDateTime.MaxValue;
                            DateTime dataInvalida = DateTime.MinValue;
                            decimal capacidadeInvalida = decimal.MinValue;
                            
                            // A date equal to DateTime.MinValue or a capacity equal to
                            // decimal.MinValue fails this completeness check like an empty text.
                            // The last-requalification date is not part of it.
                            if (String.IsNullOrEmpty(cilindro.Marca) || String.IsNullOrEmpty(cilindro.NumeroSerie) || String.IsNullOrEmpty(cilindro.Certificado) || cilindro.Fabricacao == dataInvalida || cilindro.ProximaRequalificacao == dataInvalida || cilindro.CapacidadeVolumetrica == capacidadeInvalida)
                            {
                                valido = false;
                                row.ErrorText = "Todos campos devem ser preenchidos, exceto a data da última requalificação que é opcional";
                            }
                            else
                            {
                                // The range, rule and duplicate checks run only when all required
                                // fields are present. A row with a missing field shows just the
                                // completeness message.
                                if (cilindro.Fabricacao < dataMinima || cilindro.Fabricacao > dataMaxima)
                                {
                                    if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                    valido = false;
                                    row.ErrorText += "A data de fabricação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
                                }

                                // The last requalification is optional, so its range is checked
                                // only when a value is set.
                                if (cilindro.UltimaRequalificacao.HasValue && (cilindro.UltimaRequalificacao < dataMinima || cilindro.UltimaRequalificacao > dataMaxima))
                                {
                                    if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                    valido = false;
                                    row.ErrorText += "A data da última requalificação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
                                }

                                if (cilindro.ProximaRequalificacao < dataMinima || cilindro.ProximaRequalificacao > dataMaxima)
                                {
                                    if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                    valido = false;
                                    row.ErrorText += "A data da próxima requalificação deve estar compreendida entre " + dataMinima.ToShortDateString() + " e " + dataMaxima.ToShortDateString();
                                }

                                // The 60-month requalification rule, the 20-year lifetime rule and
                                // the current-month rule apply only when the GNV data asks for
                                // them. The rules themselves are computed by the cylinder's own
                                // properties.
                                if (_gnv.ValidarProximaRequalificacaoCilindros)
                                {
                                    if (!cilindro.ProximaRequalificacaoValida)
                                    {
                                        if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                        valido = false;
                                        row.ErrorText += "A data da próxima requalificação deve ser 5 anos (60 meses) a partir da última requalificação ou fabricação (não requalificado)";
                                    }

                                    if (!cilindro.CilindroValido)
                                    {
                                        if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                        valido = false;
                                        row.ErrorText += "A validade de um cilindro de GNV é de no máximo 20 anos";
                                    }

                                    // This rule applies only to an approved inspection. A cylinder
                                    // whose next requalification falls in an earlier month blocks
                                    // approval.
                                    if (_inspecao.Conforme && cilindro.ProximaRequalificacao < mesCorrente)
                                    {
                                        if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                        valido = false;
                                        row.ErrorText += "O CSV está aprovado, mas a data da próxima requalificação é menor que o mês corrente";
                                    }
                                }

                                // The bounds are inclusive, so both 0 and 1000 are accepted.
                                if (cilindro.CapacidadeVolumetrica < 0 || cilindro.CapacidadeVolumetrica > 1000)
                                {
                                    if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                    valido = false;
                                    row.ErrorText += "A capacidade volumétrica deve estar entre 0 e 1000.";
                                }

                                // Serial numbers are compared upper-cased and trimmed, so " ab12"
                                // and "AB12 " count as the same. The current cylinder is always in
                                // the list, which is why a count above 1 means another cylinder
                                // shares its number.
                                List<InspecaoVeiculoCilindroGNV> cilindrosComMesmoNumero = _gnv.Cilindros.Where(c => !String.IsNullOrEmpty(c.NumeroSerie) && c.NumeroSerie.ToUpper().Trim() == cilindro.NumeroSerie.ToUpper().Trim()).ToList();
                                if (cilindrosComMesmoNumero.Count > 1)
                                {
                                    if (row.ErrorText.Length > 0) row.ErrorText += Environment.NewLine;
                                    valido = false;
                                    row.ErrorText += "Número de série já usado em outro cilindro.";
                                    // Leaves the row loop at the first duplicate found, so later
                                    // rows are not checked and keep the error text they had.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return valido;
        }
        /// <summary>
        /// Only a vehicle marked as damaged needs a damage level. Otherwise this returns true.
        /// </summary>
        private bool ValidarSinistro()
        {
            bool valido = true;

            if (_inspecao.ESinistro)
            {
                // For a damaged vehicle a damage level must be chosen (0 is none), and the
                // message points at the damage-type selection.
                if (_inspecao.Sinistro.Monta == 0)
                {
                    valido = false;
                    errorProvider1.SetError(cmbTipoMonta, "Selecione o tipo de monta.");
                }
            }
            return valido;
        }
        #endregion Métodos

        #region Eventos da Tela
        /// <summary>
        /// Closes both report viewers as the form closes, for the inspection certificate and for
        /// the GNV report.
        /// </summary>
        private void FormCadastrarCI_FormClosing(object sender, FormClosingEventArgs e)
        {
            Viewer.Close(rptViewerCI);
            Viewer.Close(rptViewerGnv);
        }
        #endregion Eventos da Tela

        #region Eventos
        /// <summary>
        /// The owner data is copied into _inspecao before the documents are shown, so the documents
        /// reflect edits made in the owner control.
        /// </summary>
        private void tbcInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarProprietario();
            VisualizaDocumentos();
        }

        /// <summary>
        /// The owner data is copied in first, so the saved inspection carries the current owner
        /// edits.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            AtualizarProprietario();
            Salvar();
        }

        private void btnCSVNovo_Click(object sender, EventArgs e)
        {
            BuscarCSVNovo();
        }

        /// <summary>
        /// e.Cancel is not set here, so focus can leave the field even when the plate does not
        /// validate.
        /// </summary>
        private void mskPlaca_Validating(object sender, CancelEventArgs e)
        {
            ValidarPlaca();
        }

        private void mskChassi_Validating(object sender, CancelEventArgs e)
        {
            ValidarChassi();
        }

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void btnDadosOriginais_Click(object sender, EventArgs e)
        {
            ConsultarDadosAnteriores();
        }

        private void btnBuscarOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        /// <summary>
        /// Copies the owner from the owner control into the inspection. This is needed before any
        /// step that reads the owner from _inspecao.
        /// </summary>
        private void AtualizarProprietario()
        {
            _inspecao.CopiarCliente(proprietario1.RetornarProprietario());
        }

        private void cmbTipoInspecao_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelecionaTipoInspecao();
        }

        private void cmbEscopoAcreditacao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbDocumentoReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarDocumentoReferencia();
        }

        private void cmbProcedimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarProcedimento();
        }

        private void cmbObservacaoPadronizada_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
        }

        private void txtNumeroCAGN_Leave(object sender, EventArgs e)
        {
            BuscarCAGN();
        }

        private void btnBuscarCAGN_Click(object sender, EventArgs e)
        {
            SelecionarCAGN();
        }

        private void txtInstaladorGNV_Leave(object sender, EventArgs e)
        {
            BuscarInstaladorGNV();
        }
        
        private void btnBuscarInstaladorGNV_Click(object sender, EventArgs e)
        {
            SelecionaInstalador();
        }
        
        private void btnDuplicarCilindro_Click(object sender, EventArgs e)
        {            
            DuplicarCilindro();
        }

        /// <summary>
        /// Shows the three cylinder date columns as month/year. The index test skips row-header
        /// cells, which report -1.
        /// </summary>
        private void grdCilindrosGNV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                var colunas = new List<string> { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };
                if (colunas.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
                {
                    grdCilindrosGNV.Columns[e.ColumnIndex].DefaultCellStyle.Format = "MM/yyyy";
                }
            }
        }

        /// <summary>
        /// Only conversion errors in the three date columns get a message explaining the mm/aaaa
        /// format. Errors in other columns show nothing from this handler.
        /// </summary>
        private void grdCilindrosGNV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {        
            var colunas = new List<string> { "Fabricacao", "UltimaRequalificacao", "ProximaRequalificacao" };
            if (colunas.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
            {
                MostraErroCelula(grdCilindrosGNV, "Informe a data no formato mm/aaaa. Ex: 01/2011. Ou pressione ESC para cancelar.");
            }
        }

        /// <summary>
        /// Adds the standard components to the GNV data, then resets the binding source so the grid
        /// shows the new rows. The false argument tells it the item schema is unchanged.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            _gnv.AdicionarComponentesPadrao();
            bsComponentesGNV.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Builds the test tree from the selected checklist after possibly trimming it. Clearing
        /// the selection empties the tree.
        /// </summary>
        private void cmbChecklist_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedItem != null)
            {
                Checklist checklistSelecionado = (Checklist)cmb.SelectedItem;
                Checklist checklist = VerificarCheckList(checklistSelecionado);
                IniciaArvoreTestes(checklist.GruposTeste);
            }
            else
            {
                IniciaArvoreTestes(null);
            }
        }

        /// <summary>
        /// Changes the given checklist in place and returns the same object. The trim happens only
        /// when its code matches one of the configured settings.
        /// </summary>
        private Checklist VerificarCheckList(Checklist checklist)
        {
            if (VerificarCodigoCheckList(checklist)) RemoverItemCheckList(checklist);
            return checklist;
        }

        private static bool VerificarCodigoCheckList(Checklist checklist)
        {
            return checklist.Codigo == Settings.Default.RTQ371 || checklist.Codigo == Settings.Default.RTQ372 ||
                   checklist.Codigo == Settings.Default.RTQ || checklist.Codigo == Settings.Default.RTQ24;
        }

        /// <summary>
        /// In group 5, item 1, drops every test with code 3 and puts the rest into a new list.
        /// Running it again on the same checklist changes nothing, because the filter keeps the
        /// same tests.
        /// </summary>
        private static void RemoverItemCheckList(Checklist checklist)
        {
            GrupoTeste grupo = checklist.GruposTeste.FirstOrDefault(c => c.Codigo == 5);
            ItemTeste item = grupo.Itens.FirstOrDefault(c => c.Codigo == 1);
            Teste[] testes = item.Testes.Where(t => t.Codigo != 3).ToArray();
            item.Testes = new List<Teste>();
            item.Testes.AddRange(testes);
        }

        /// <summary>
        /// Copies the tare shown in the control into the vehicle first, so the calculation uses the
        /// on-screen value. The binding reset then makes the controls display the new load
        /// capacity.
        /// </summary>
        private void btnCalcularCapacidadeCarga_Click(object sender, EventArgs e)
        {
            if (_inspecao.Veiculo != null)
            {
                _inspecao.Veiculo.Tara = nudTara.Value;
                _inspecao.Veiculo.CalculaCapacidadeCarga(true);
                bsVeiculo.ResetBindings(false);
            }
        }

        /// <summary>
        /// The converted tare returned by the measurements control becomes the vehicle's tare. No
        /// binding reset follows here.
        /// </summary>
        private void ConverterTara_Click(object sender, EventArgs e)
        {
            _inspecao.Veiculo.Tara = medicoes1.ConverteTara(nudTara, nudPBT, this.txtDanTara);
        }

        /// <summary>
        /// Checking the box starts loading a previous inspection, and unchecking it clears the
        /// reinspection data.
        /// </summary>
        private void chkReinspecao_CheckStateChanged(object sender, EventArgs e)
        {
            bool reinspecao = ((CheckBox)sender).Checked;
            if (reinspecao)
            {
                // The question is asked only when the inspection is not already a reinspection. If
                // the user declines, or no previous inspection is found, the box stays checked
                // while _inspecao.Reinspecao stays false.
                if (!_inspecao.Reinspecao && Dialogo.MostraPergunta("Carregar dados anteriores?"))
                {
                    ExecutaMetodo("Buscando inspeção anterior...", () =>
                    {
                        if (_inspecao.ObterMedicoesInspecaoAnterior())
                        {
                            medicoes1.Medicao = _inspecao;
                            if (_inspecao.Inspetor != null) cmbInspetor.SelectedValue = _inspecao.Inspetor.Codigo;
                            bsVeiculo.ResetBindings(false);
                            proprietario1.AtualizarProprietario(_inspecao);
                            txtNumeroReinspecao.Text = _inspecao.NumeroReinspecao;
                            // The flag is set only after a successful load, after the form
                            // controls have been refreshed from the loaded data.
                            _inspecao.Reinspecao = reinspecao;
                            PopulaCamposReinspecao();
                            Dialogo.MostraInformacao("Informações carregadas com sucesso.");
                        }
                        else
                        {
                            Dialogo.MostraInformacao("Inspeção anterior não encontrada.");
                        }
                    });
                }
            }
            else
            {
                // Unchecking clears the flag and the reinspection number in both the text box and
                // the model.
                _inspecao.Reinspecao = reinspecao;
                txtNumeroReinspecao.Text = String.Empty;
                _inspecao.NumeroReinspecao = String.Empty;
                // Processes pending window messages so the control updates show before the handler
                // returns.
                Application.DoEvents();
            }
        }
    }
}
