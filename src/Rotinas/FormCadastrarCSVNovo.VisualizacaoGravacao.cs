/*
 * Handles the form's per-tab work for a vehicle inspection: it loads GNV and other specific data
 * into the specific-data editor, renders document previews, saves the inspection locally or sends
 * it to SENATRAN, and validates the whole form. VisualizaDocumentos uses the selected tab together
 * with _ultimaTabVisitada, so it acts both on the tab being entered and on the tab just left. Both
 * save paths run LimparFrenometro, SelecionaEscopos and ValidaFormulario first, then copy
 * dadosEspecificos.Caracteristicas into _inspecao before persisting. The preview methods add or
 * remove document tabs in tbcDocumentos from the inspection's flags, and they share _inspecao,
 * _gnv and _ci with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.CertificadosITL.Impressoes;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Web;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        #region CARREGAR

        private void CarregarDadosEspecificosGNV()
        {
            // Nothing is written unless the inspection is GNV and _gnv exists, so the
            // specific-data codes keep whatever values they already held.
            if (_inspecao.EGNV && _gnv != null)
            {
                CopiaDadosEspecifico(1020, _gnv.NumeroSelo);
                // Brand and serial are joined with a slash, so a missing serial still yields the
                // brand followed by a trailing "/".
                CopiaDadosEspecifico(1021, string.Format("{0}/{1}", _gnv.MarcaRedutor, _gnv.NumeroSerieRedutor));
                CopiaDadosEspecifico(1022, _gnv.Instalador);
                CopiaDadosEspecifico(1023, _gnv.AtestadoQualidade);
                CopiaDadosEspecifico(1024, _gnv.CertificadosComponentes);
                // Cylinder codes are written only when at least one cylinder exists. Each list is
                // joined with "; " in the same cylinder order, so the nth entry of every code
                // refers to the same cylinder. Null text fields and a missing last requalification
                // become empty entries so that positions stay aligned. For example, two cylinders
                // produce fabrication text such as "03/2015; 07/2018".
                if (_gnv.Cilindros.Any())
                {
                    CopiaDadosEspecifico(1025, string.Join("; ",_gnv.Cilindros.Select(x => x.Marca??string.Empty).ToArray()));
                    CopiaDadosEspecifico(1026, string.Join("; ",_gnv.Cilindros.Select(x => x.NumeroSerie ?? string.Empty).ToArray()));
                    CopiaDadosEspecifico(1027, string.Join("; ",_gnv.Cilindros.Select(x => x.CapacidadeVolumetrica.ToString()).ToArray()));
                    CopiaDadosEspecifico(1028, string.Join("; ",_gnv.Cilindros.Select(x => x.Fabricacao.ToString("MM/yyyy")).ToArray()));
                    CopiaDadosEspecifico(1029, string.Join("; ",_gnv.Cilindros.Select(x => x.UltimaRequalificacao.HasValue ? x.UltimaRequalificacao.Value.ToString("MM/yyyy"): string.Empty).ToArray()));
                    CopiaDadosEspecifico(1030, string.Join("; ",_gnv.Cilindros.Select(x => x.ProximaRequalificacao.ToString("MM/yyyy")).ToArray()));
                    CopiaDadosEspecifico(1031, string.Join("; ",_gnv.Cilindros.Select(x => x.Certificado ?? string.Empty).ToArray()));
                }
            }
        }
     
        private void CopiarInspecaoMovel()
        {
            // A zero or negative code from the photo control leaves any CodInspecaoMovel already
            // on the inspection unchanged.
            if (ucFotosApp.CodigoInspecaoMovel > 0)
            {
                _inspecao.CodInspecaoMovel = ucFotosApp.CodigoInspecaoMovel;
            }
        }

        #endregion

        #region VISUALIZAÇÃO DOS DOCUMENTOS

        /// <summary>
        /// Refreshes state for the currently selected tab and finishes work left by the previous
        /// tab, which is tracked in _ultimaTabVisitada. The specific-data copy on every call keeps
        /// _inspecao in step with the editor whichever tab is shown.
        /// </summary>
        private void VisualizaDocumentos()
        {
            // Scopes are selected at the start of every call, so everything below sees the current
            // scope selection.
            SelecionaEscopos();

            // Specific data is reloaded only while that tab is selected, so values entered on
            // other tabs reach the editor just before it is displayed.
            if (tabControl1.SelectedTab == tabDadosEspecificos)
            {
                CarregarDadosEspecificosReavaliacao(_inspecao.DadosEspecificosReavaliado);
                CarregarDadosEspecificosSinistro();
                CarregarDadosEspecificosGNV();
                CarregarDadosEspecificosOpacidade(_inspecao.Opacidade);
                CarregarDadosEspecificosAnaliseGases(_inspecao.AnaliseGasesCL, _inspecao.AnaliseGasesGNV);
            }

            _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;
            
            // These two steps act on the tab that was just left, not on the one being entered.
            if (_ultimaTabVisitada == tbpInconformidade)
            {
                CarregarReferenciaModelo();
            }
            if (_ultimaTabVisitada == tbpFotos)
            {
                CopiarInspecaoMovel();
            }
            
            if (tabControl1.SelectedTab == tbpFotos)
            {
                // On entering the photos tab, the photo control receives the lookup plate and
                // chassis text, the CSVSerpro certificate kind and the GNV flag.
                ucFotosApp.Corrige(txtPlacaConsulta.Text, txtChassiConsulta.Text, null, Certificado.CSVSerpro, _inspecao.EGNV);
            }

            if (tabControl1.SelectedTab == tbpMedicao)
            {
                // The plate is passed on only when both the original vehicle and its plate are
                // present.
                if(_inspecao.VeiculoOriginal != null && _inspecao.VeiculoOriginal.Placa != null)
                    medicoes1.Placa = _inspecao.VeiculoOriginal.Placa;
            }

            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                // Tests are loaded from the tree only when the preview is entered from another
                // tab, so a repeated call while already on the preview does not reload them.
                if (_ultimaTabVisitada != tbpVisualizacao)
                {
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);
                }
                _ci.Fotos = ucFotosCI.GetFotos();

                if (string.IsNullOrEmpty(_ci.NumeroReinspecao))
                    _ci.NumeroReinspecao = _inspecao.NumeroReinspecao;

                // Previews are built in a fixed order: CSV, CITV, CI, GNV seal, ANTT. An exception
                // in one of them stops the remaining ones.
                try
                {
                    VisualizaCSV();
                    VisualizaCITV();
                    VisualizaCI();
                    VisualizaSeloGNV();
                    VisualizaANTT();
                }
                catch (ImagemInvalidaException)
                {
                    // When a capture is missing, the selection goes back to the previous tab and
                    // the method runs again. That call does the per-tab work for the restored tab
                    // and records it as the last visited.
                    Dialogo.MostraAlerta("Captura não encontrada, por favor insira as fotos do veículo.");
                    tabControl1.SelectedTab = _ultimaTabVisitada;
                    VisualizaDocumentos();
                }
            }

            // This must stay last so the next call can compare against the tab being left.
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }

        private void VisualizaCSV()
        {
            // The HTML is generated under a "zenvatro" folder in the common program files
            // directory. An empty or blank path shows an alert naming that folder instead of
            // navigating.
            ExecutaMetodo("Gerando visualização do CSV", () =>
            {
                String endereco =
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro");
                String pathHtml = new RelatorioCSV(_inspecao, endereco).CsvHtmlPath;
                if (!String.IsNullOrWhiteSpace(pathHtml))
                {
                    // The browser wrapper is created lazily on the first successful preview and
                    // reused afterwards.
                    if (_browserControl == null)
                        _browserControl = new BrowserControl(wbbVisualizacaoCSV, null);

                    wbbVisualizacaoCSV.Url = new Uri(pathHtml);
                }
                else
                    Dialogo.MostraAlerta("Falha na geração da visualização. Verifique as permissões e a existência da pasta " + endereco );

            });
        }

        private void VisualizaCITV()
        {
            // The CITV tab is inserted at position 1 only when the inspection is CITV and removed
            // otherwise. The Contains checks keep it from being added twice or removed when
            // absent.
            if (_inspecao.ECITV)
            {
                if (!tbcDocumentos.TabPages.Contains(tabCITV))
                {
                    tbcDocumentos.TabPages.Insert(1, tabCITV);
                }
                ExecutaMetodo("Gerando visualização do CITV", () =>
                {
                    var relatorio = new RelatorioCITV(_inspecao);
                    relatorio.GeraFormularioNovo(rptViewerCITV);
                    Viewer.Show(rptViewerCITV);
                });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCITV))
                {
                    tbcDocumentos.TabPages.Remove(tabCITV);
                }
            }
        }

        private void VisualizaANTT()
        {
            // ANTT is also inserted at position 1. Because it runs after CITV, when both tabs are
            // added in the same pass ANTT ends up at position 1 and CITV moves to position 2.
            if (_inspecao.EANTT)
            {
                if (!tbcDocumentos.TabPages.Contains(tabANTT))
                {
                    tbcDocumentos.TabPages.Insert(1, tabANTT);
                }
                ExecutaMetodo("Gerando visualização do laudo da ANTT", () =>
                {
                    // The report object is built only for its effect on rptANTT.LocalReport; the
                    // instance itself is not kept.
                    new RelatorioANTT(_inspecao, rptANTT.LocalReport);
                    Viewer.Show(rptANTT);
                });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabANTT))
                {
                    tbcDocumentos.TabPages.Remove(tabANTT);
                }
            }
        }

        private void VisualizaCI()
        {
            // The CI checklist is loaded from arvoreTestesCI before rendering so that the report
            // shows the current answers. Unlike CITV and ANTT, this tab is appended at the end.
            if (_inspecao.CI != null)
            {
                _inspecao.CI.TodosItensChecklist = arvoreTestesCI.SaidaTodos;
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);

                if (!tbcDocumentos.TabPages.Contains(tabCI))
                {
                    tbcDocumentos.TabPages.Add(tabCI);
                }
                ExecutaMetodo("Gerando visualização do Relatório de Inspeção", () =>
                {
                    var informacaoComplementarCi = new InspecaoCI(_inspecao);

                    new RelatorioCI(informacaoComplementarCi, rptViewerCI);
                    Viewer.Show(rptViewerCI);
                });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabCI))
                {
                    tbcDocumentos.TabPages.Remove(tabCI);
                }
            }
        }

        private void VisualizaSeloGNV()
        {
            // The seal tab appears only for a conforming GNV inspection that has a CI, and only
            // when the parameter to print seals after issuing certificates is on.
            if (_inspecao.CI != null && _inspecao.EGNV && _inspecao.Conforme && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
            {
                if (!tbcDocumentos.TabPages.Contains(tabSeloGNV))
                {
                    tbcDocumentos.TabPages.Add(tabSeloGNV);
                }
                ExecutaMetodo("Gerando visualização do selo GNV", () =>
                {
                    // Null margins default to 0, so the .Value reads passed to the seal report are
                    // always set.
                    double? margemEsquerda = Parametro.Instancia.MargemEsquerdaSeloGNV ?? 0;
                    double? margemSuperior = Parametro.Instancia.MargemSuperiorSeloGNV ?? 0;
                    // Validity is one year after the emission date, or one year from now if the
                    // inspection has not been issued, formatted as dd/MM/yyyy.
                    string validade = !_inspecao.DataEmissao.HasValue ? DateTime.Now.AddYears(1).ToString("dd/MM/yyyy") : (_inspecao.DataEmissao.Value.AddYears(1).ToString("dd/MM/yyyy"));
                    // Identification uses the plate value if it is non-empty, otherwise the
                    // chassis, otherwise an empty string.
                    var identificacao = _inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? _inspecao.Veiculo.Placa.Valor : (_inspecao.Veiculo != null && !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi)) ? _inspecao.Veiculo.Chassi : string.Empty;
                    var certificado = _inspecao.NumeroCSV;
                    var nomeFantasiaOrgao = Orgao.Instancia.NomeFantasia;
                    // The trade name is cut to 25 characters and then followed by a space and the
                    // OIASV number. For example, a 30-character name keeps its first 25
                    // characters.
                    string nomeOrgao = nomeFantasiaOrgao.Length > 25 ? nomeFantasiaOrgao.Substring(0, 25) : nomeFantasiaOrgao;
                    nomeOrgao = string.Format("{0} {1}", nomeOrgao, Orgao.Instancia.NumeroOIASV);
                    var instalador = _gnv.Instalador ?? string.Empty;
                    var serieCilindros = _gnv.NumeroSerieCilindros;
                    var serieredutor = _gnv.NumeroSerieRedutor ?? string.Empty;

                    new RelatorioSeloGNV(rptViewerGnv, margemEsquerda.Value, margemSuperior.Value, validade, identificacao, certificado, nomeOrgao, instalador, serieCilindros, serieredutor, false);
                    Viewer.Show(rptViewerGnv);

                });
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabSeloGNV))
                {
                    tbcDocumentos.TabPages.Remove(tabSeloGNV);
                }
            }
        }

        #endregion

        #region SALVAMENTO

        /// <summary>
        /// Saves the inspection locally and then closes the form, but only if validation in non-UGC
        /// mode passes; otherwise the form stays open on the failing tab.
        /// </summary>
        private void SalvarLocalmente()
        {
            LimparFrenometro();
            SelecionaEscopos();
            if (ValidaFormulario(false))
            {
                foreach (DataGridViewRow linha in grdCilindrosGNV.Rows)
                {
                    if (linha.DataBoundItem != null)
                    {
                        InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV) linha.DataBoundItem;
                        // This is a warning only and does not stop the save. It fires for a
                        // conforming inspection with the requalification check flag off when a
                        // cylinder's next requalification is not later than its fabrication or its
                        // last requalification. For example, a next requalification in the same
                        // month as fabrication triggers it.
                        if (!_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && (cilindro.ProximaRequalificacao <= cilindro.Fabricacao ||
                            (cilindro.UltimaRequalificacao != null 
                                && cilindro.ProximaRequalificacao <= cilindro.UltimaRequalificacao)))
                        {
                            Dialogo.MostraInformacao("Há uma incoerência na data de Próxima Requalificação do Cilindro.");
                        }
                    }
                }
                // Plate and chassis are taken from the lookup fields only when the vehicle lacks
                // them and the typed text passes the format check; the chassis is trimmed.
                if (_inspecao.Veiculo.Placa == null && NumeroPlaca.Validar(txtPlacaConsulta.Text))
                {
                    _inspecao.Veiculo.Placa = txtPlacaConsulta.Text;
                }
                if (_inspecao.Veiculo.Chassi == null && NumeroChassi.Validar(txtChassiConsulta.Text))
                {
                    _inspecao.Veiculo.Chassi = txtChassiConsulta.Text.Trim();
                }
                _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;
                _inspecao.SalvarLocalmente();
                Dialogo.MostraInformacao("Inspeção salva com sucesso!");

                // Photos are stored under the inspection's Codigo read after SalvarLocalmente has
                // run.
                ucFotosCI.SalvarFotoLocal(_inspecao.Codigo, Certificado.CSV);

                if (_autoCompletar != null)
                {
                    _autoCompletar.Atualizar();
                }
                Close();
            }
        }

        /// <summary>
        /// Sends the inspection to SENATRAN, then saves the PDF and opens the print dialogs. The
        /// save button is disabled for the whole run and re-enabled in finally, even when an
        /// exception escapes.
        /// </summary>
        private void SalvarDENATRAN()
        {
            try
            {
                btnSalvarUGC.Enabled = false;
                LimparFrenometro();
                SelecionaEscopos();
                // Passing true turns on the UGC-specific checks in vehicle identification and
                // photos.
                if (ValidaFormulario(true))
                {
                    foreach (DataGridViewRow linha in grdCilindrosGNV.Rows)
                    {
                        if (linha.DataBoundItem != null)
                        {
                            InspecaoVeiculoCilindroGNV cilindro = (InspecaoVeiculoCilindroGNV)linha.DataBoundItem;
                            if (!_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && (cilindro.ProximaRequalificacao <= cilindro.Fabricacao ||
                                (cilindro.UltimaRequalificacao != null
                                    && cilindro.ProximaRequalificacao <= cilindro.UltimaRequalificacao)))
                            {
                                Dialogo.MostraInformacao("Há uma incoerência na data de Próxima Requalificação do Cilindro.");
                            }
                        }
                    }
                    _inspecao.DadosEspecificos = dadosEspecificos.Caracteristicas;
                    byte[] csv = null;
                    // csv is only set inside the callback; if it stays null, the method returns
                    // before any photos, files or prints are handled.
                    ExecutaMetodo("Enviando CSV para o SENATRAN", () => { csv = _inspecao.SalvarDENATRAN(); });

                    if (csv == null)
                        return;

                    if (_autoCompletar != null)
                    {
                        _autoCompletar.Atualizar();
                    }

                    // The list starts empty, so no photo alert is shown when there is no CIFinal.
                    var erros = new List<string>();

                    if (_inspecao.CIFinal != null)
                    {
                        ExecutaMetodo("Enviando fotos do RI", () =>
                        {
                            erros = ucFotosCI.SalvarFoto(_inspecao.CIFinal.Codigo);
                        });
                    }
                    if (erros.Any())
                        Dialogo.MostraAlerta("Houve os seguintes erros ao salvar as fotos: " + string.Join(",", erros));

                    // The form is closed before the PDF is saved and the print dialogs are shown.
                    // The remaining steps still run after Close.
                    Close();

                    SalvarLaudo(csv);

                    // The presence check is on CI, but the photos and the print dialog use
                    // CIFinal.
                    if (_inspecao.CI != null)
                    {
                        _inspecao.CIFinal.Fotos = ucFotosCI.GetFotos();
                        var form = new FormImprimirCI(_inspecao.CIFinal, true);
                        form.ShowDialog();
                    }

                    if (_inspecao.EGNV && _inspecao.Conforme && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
                    {
                        if (_inspecao.Veiculo != null)
                        {
                            var placa = string.Empty;
                            if (_inspecao.Veiculo != null)
                            {
                                // Plate is preferred, then "NF" followed by the invoice number,
                                // then the chassis. For example, with no plate and NumeroNF "123"
                                // the seal shows "NF123".
                                placa = !string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? _inspecao.Veiculo.Placa.Valor : !string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF) ? string.Format("NF{0}", _inspecao.Veiculo.NumeroNF) : _inspecao.Veiculo.Chassi;
                            }
                            // The GNV seal dialog is shown only for the CSVCICA and CSVCIGNV
                            // types.
                            if (_inspecao.Tipo == TipoCSVSerpro.CSVCICA || _inspecao.Tipo == TipoCSVSerpro.CSVCIGNV)
                            {
                                var instalador = _gnv.Instalador ?? string.Empty;
                                var serieCilindros = _gnv.NumeroSerieCilindros;
                                var serieredutor = _gnv.NumeroSerieRedutor ?? string.Empty;
                                DateTime validade = _inspecao.DataEmissao == null ? DateTime.Now.AddYears(1) : _inspecao.DataEmissao.Value.AddYears(1);

                                var formImprimirSelo = new FormImprimirSeloGNV(validade, placa, instalador, serieredutor, serieCilindros);
                                formImprimirSelo.ShowDialog();
                            }
                            // Urban or road seals apply only to CSVCICA with a CI. Scope codes
                            // other than 8 and 9 show neither dialog.
                            if (_inspecao.Tipo == TipoCSVSerpro.CSVCICA && _inspecao.CI != null)
                            {
                                if (_inspecao.CI.EscopoAcreditacao.Codigo == 8)//escopo urbano
                                {
                                    var formSeloUrbano = new FormImprimirSeloUrbano(_inspecao.DataInspecao, placa, _inspecao.NumeroCSV);
                                    formSeloUrbano.ShowDialog();
                                }
                                if (_inspecao.CI.EscopoAcreditacao.Codigo == 9)//escopo rodoviario
                                {
                                    var formSeloRodoviario = new FormImprimirSeloRodoviario(_inspecao.DataInspecao, placa, _inspecao.NumeroCSV);
                                    formSeloRodoviario.ShowDialog();
                                }
                            }
                        }
                    }
                    // The CITV and ANTT print dialogs run independently after the seals, each
                    // gated by its own flag.
                    if (_inspecao.ECITV)
                    {
                        var form = new FormImprimirCITV(_inspecao);
                        form.ShowDialog();
                    }
                    if (_inspecao.EANTT)
                    {
                        var form = new FormImprimirANTT(_inspecao);
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally 
            {
                btnSalvarUGC.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the brake tester data unless the vehicle type name is exactly one of the three
        /// listed two-wheeler names. If the vehicle or its type is null, the data is left as it is.
        /// </summary>
        private void LimparFrenometro()
        {
            if (_inspecao.Veiculo != null && _inspecao.Veiculo.Tipo != null)
            {
                var tipoVeiculo = _inspecao.Veiculo.Tipo.Nome;
                if (!(tipoVeiculo == "Motocicleta" || tipoVeiculo == "Motoneta" || tipoVeiculo == "Ciclomotor"))
                    _inspecao.Frenometro = null;
            }
        }

        /// <summary>
        /// Asks for a folder and writes the certificate there as CSV&lt;NumeroCSV&gt;.pdf. An empty
        /// result, such as a cancelled choice, skips everything.
        /// </summary>
        private void SalvarLaudo(byte[] csv)
        {
            string destino = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o CSV.");
            if (!string.IsNullOrEmpty(destino))
            {
                destino = string.Format(@"{0}\CSV{1}.pdf", destino, _inspecao.NumeroCSV);
                try
                {
                    Adobe.Exportar(destino, csv);
                    Adobe.Abrir(destino);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do CSV. Para imprimir, acesse o menu Consultas > Consultar CSV Novo.");
                }
            }
        }
        
        #endregion

        #region VALIDAÇÃO

        /// <summary>
        /// Loads tests, the mobile inspection code and the reference model first so the validators
        /// see current values. Every validator runs, none short-circuited, so all errors are
        /// flagged in one pass. The combined result is true only if all of them pass.
        /// </summary>
        private bool ValidaFormulario(bool salvarUGC)
        {
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            if (_inspecao.CI != null)
                _inspecao.CI.CarregaTestes(arvoreTestesCI.Saida);
            CopiarInspecaoMovel();
            CarregarReferenciaModelo();
            
            errorProvider1.Clear();
            var veiculoOk = ValidarIdentificacaoVeiculo(salvarUGC);
            var caracteristicasOk = ValidarCaracteristicasVeiculo();
            // The single & runs all three checks even when an earlier one fails.
            var osOk = ValidarOS() & ValidarProprietario() & ValidarDadosCSV();
            var ciOk = ValidarCI();
            var fotosOk = ValidarFotos(salvarUGC);
            var citvOk = ValidarCITV();
            var gnvOk = ValidarGNV();
            var sinistroOk = ValidarSinistro();
            var checklistOk = ValidarChecklist();
            // Measurements are validated against the vehicle type and a flag set by the presence
            // of scope 1079.
            var medicoesOk = medicoes1.ValidarSerpro(_inspecao.Veiculo.Tipo, (_inspecao.Escopos.FirstOrDefault(x => x.Codigo == 1079) != null));
            var dadosEspecificosOk = ValidarDadosEspecificos();
            var resultado = veiculoOk && caracteristicasOk && osOk && ciOk && fotosOk && citvOk && gnvOk && sinistroOk && checklistOk && medicoesOk && dadosEspecificosOk;
          

            if (!resultado)
            {
                // The first failing check in this fixed order picks the tab to show. For example,
                // if photos and GNV both fail, the photos tab is selected.
                var tabMostrar = !veiculoOk ? (TabPage)tbpVeiculo :
                                    !caracteristicasOk ? tabDadosAtuais :
                                        !osOk ? tbpProprietario :
                                            !ciOk ? tbpCI :
                                                !fotosOk ? tbpFotos:
                                                    !citvOk ? tbpCITV :
                                                        !gnvOk ? tbpGNV :
                                                            !sinistroOk ? tbpSinistro :
                                                                !checklistOk ? tbpInconformidade :
                                                                    !medicoesOk ? tbpMedicao:
                                                                        !dadosEspecificosOk ? tabDadosEspecificos :
                                                                            tabControl1.SelectedTab;
                tabControl1.SelectTab(tabMostrar);

                // For CI errors, the inner CI tab control is also switched to its data page.
                if (!ciOk)
                {
                    tabDadosCI.SelectTab(tbpCIDados);
                }
                 Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            return resultado;
        }

        #endregion
    }
}
