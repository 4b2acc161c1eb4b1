/*
 * Drives the actions of the inspection record form: it validates plate and chassis input, fetches
 * CSV, service order, CAGN kit and installer data through dialogs and lookups, renders report
 * previews when tabs change, and saves the record before opening the print dialogs. Every method
 * reads or writes the shared `_inspecao` object, and the working `_gnv` and `_sinistro` objects
 * are attached to it or detached from it as the inspection type changes. After each change the
 * matching binding source is reset so the controls show the new values. `_carregou` blocks
 * combo-driven edits while it is false, and `_ultimaTabVisitada` lets a tab change commit the data
 * from the tab being left before the new tab renders. Saving runs `ValidaFormulario` first, which
 * copies the checklist tree, photos and mobile inspection code into `_inspecao` before any check
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.CertificadosITL.Impressoes;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCI : FormConfiguracao
    {
        #region MÉTODOS
        /// <summary>
        /// Takes the inspection's own GNV and claim objects when they differ from the working ones,
        /// then rebinds the GNV, cylinder, component and claim grids. If `_inspecao.GNV` is null
        /// the existing `_gnv` stays in use, so `_gnv` must never be null when this runs, because
        /// its `Cilindros` and `Componentes` are bound unconditionally.
        /// </summary>
        private void InicializarControlesEspecificos()
        {
            if ((_inspecao.GNV != null) && (_inspecao.GNV.Cilindros != _gnv.Cilindros))
            {
                _gnv = _inspecao.GNV;
                bsGNV.DataSource = _gnv;
            }
            if ((_inspecao.Sinistro != null) && (_inspecao.Sinistro != _sinistro))
            {
                _sinistro = _inspecao.Sinistro;
                bsSinistro.DataSource = _sinistro;
            }
            bsGNV.ResetBindings(false);
            bsCilindros.DataSource = _gnv.Cilindros;
            bsCilindros.ResetBindings(false);
            bsComponentesGNV.DataSource = _gnv.Componentes;
            bsComponentesGNV.ResetBindings(false);
            bsSinistro.ResetBindings(false);
        }

        /// <summary>
        /// Needs a new CSV number. If `CopiarCSVNovo` throws out of `ExecutaMetodo`, it falls back
        /// to copying by the chassis typed on screen, or warns the user to fill in the chassis when
        /// that field is empty.
        /// </summary>
        private void BuscarCSVNovo()
        {
            if (!string.IsNullOrWhiteSpace(_inspecao.NumeroCSVNovo))
            {
                try
                {
                    ExecutaMetodo("Consultando dados do CSV Novo ...", _inspecao.CopiarCSVNovo);
                }
                catch (Exception exception)
                {
                    if (!string.IsNullOrEmpty(mskChassi.Text))
                        _inspecao.CopiarCSVPorNumero(mskChassi.Text, exception);
                    else
                        Dialogo.MostraAlerta("Erro ao consultar dados do CSV na base da UGC, preencha o campo do Chassi e tente novamente");
                }
                // The controls are refreshed whether the lookup succeeded, fell back to the
                // chassis or only showed the alert, so the screen always reflects whatever
                // `_inspecao` now holds.
                InicializarControlesVeiculo();
                InicializarControlesEspecificos();
                AtivarFotosApp();
                medicoes1.Medicao = _inspecao;
                bsInspecao.ResetBindings(false);
            }
            else
            {
                Dialogo.MostraAlerta(@"Número do CSV Novo deve ser informados!");
            }
        }

        /// <summary>
        /// Has three outcomes. An empty field clears the error and the plate, an invalid value
        /// shows an error and nulls the plate, and only a valid value is stored. The text is not
        /// trimmed here, unlike the chassis.
        /// </summary>
        private void ValidarPlaca()
        {
            if (string.IsNullOrEmpty(mskPlaca.Text))
            {
                // Setting an empty string on the ErrorProvider removes any error icon left from an
                // earlier attempt.
                errorProvider1.SetError(mskPlaca, string.Empty);
                _inspecao.Veiculo.Placa = null;

            }
            else if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, "Número de placa inválida");
                _inspecao.Veiculo.Placa = null;
            }
            else
            {
                errorProvider1.SetError(mskPlaca, string.Empty);
                _inspecao.Veiculo.Placa = mskPlaca.Text;
            }
        }

        private void ValidarChassi()
        {
            // Trimmed so that stray spaces from the masked box neither fail validation nor get
            // stored.
            var chassi = mskChassi.Text.Trim();

            if (string.IsNullOrEmpty(chassi))
            {
                errorProvider1.SetError(mskChassi, string.Empty);
                _inspecao.Veiculo.Chassi = null;
            }
            else if (!NumeroChassi.Validar(chassi))
            {
                errorProvider1.SetError(mskChassi, "Número de chassi inválido");
                _inspecao.Veiculo.Chassi = null;
            }
            else
            {
                errorProvider1.SetError(mskChassi, string.Empty);
                _inspecao.Veiculo.Chassi = chassi;
            }
        }

        private void BuscarMarcaModelo()
        {
            var frmBuscarMarcaModelo = new FormMarcaModelo(true);
            if (frmBuscarMarcaModelo.ShowDialog() == DialogResult.OK)
            {
                // A selection whose code is -1 is treated as no choice, and the vehicle brand
                // stays as it was.
                if (frmBuscarMarcaModelo.MarcaModelo.Codigo != -1)
                {
                    _inspecao.Veiculo.Marca = frmBuscarMarcaModelo.MarcaModelo;
                    bsVeiculo.ResetBindings(true);
                }
            }
        }

        private void ConsultarDadosAnteriores()
        {
            // The dialog receives the previous and current vehicle data and may change them, so
            // the vehicle controls are reinitialised once it closes.
            var frm = new FormCadastrarCSVVeiculo(null, _inspecao.VeiculoAnterior, _inspecao.Veiculo);
            frm.ShowDialog();
            InicializarControlesVeiculo();
        }

        /// <summary>
        /// Identifies the vehicle by plate, then chassis, then moped identifier, and searches its
        /// service orders by the first key found. When `PagarOSAposEmissaoLaudo` is set and nothing
        /// is found, the user creates a new order; otherwise the user picks from the list, which
        /// may be empty. An order confirmed with OK updates the owner and is copied into the
        /// inspection.
        /// </summary>
        private void BuscarDadosOS()
        {
            if (!string.IsNullOrEmpty(_inspecao.Veiculo.Placa) || !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi))
            {
                List<OrdemServico> dados = null;

                var placa = _inspecao.Veiculo.Placa;
                NumeroChassi chassi = _inspecao.Veiculo.Chassi;

                // Only one key goes to the search. With both a plate and a chassis present, the
                // chassis is nulled and the search runs on the plate alone.
                if (!String.IsNullOrEmpty(placa))
                    chassi = null;
                else if (!String.IsNullOrEmpty(chassi))
                    placa = null;

                ExecutaMetodo("Consultando ordens de serviço do veículo",
                    new Action(() => { dados = OrdemServico.ListarOrdemServicoVeiculo(placa, chassi, false); }));

                OrdemServico os = null;

                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var frmOrdemServico = new FormNovaOS(placa, chassi);
                    frmOrdemServico.ShowDialog();

                    if (frmOrdemServico.DialogResult == DialogResult.OK)
                    {
                        os = frmOrdemServico.Saida;
                    }
                }
                else
                {
                    var frmOrdemServico = new FormOrdemServico(dados, placa, chassi);
                    frmOrdemServico.ShowDialog();

                    if (frmOrdemServico.DialogResult == DialogResult.OK)
                    {
                        os = frmOrdemServico.Saida;
                    }
                }

                // Cancelling either dialog leaves `os` null, so the inspection keeps its current
                // owner and order data.
                if (os != null)
                {
                    // The owner is updated before the order is copied in, and the owner control is
                    // refreshed from `_inspecao` afterwards.
                    AtualizarProprietario();
                    _inspecao.CopiarOrdemServico(os);
                    bsInspecao.ResetBindings(false);

                    proprietario1.AtualizarProprietario(_inspecao);
                }
                // Focus moves to the invoice field whether or not an order was chosen.
                ActiveControl = txtNF;
            }
            else if (!string.IsNullOrEmpty(_inspecao.Veiculo.IdentificadorCiclomotor))
            {
                List<OrdemServico> dados = null;

                var identificadorCiclomotor = _inspecao.Veiculo.IdentificadorCiclomotor;

                ExecutaMetodo("Consultando ordens de serviço do veículo",
                    new Action(() => { dados = OrdemServico.ListarOrdemServicoVeiculo(null, null, false, identificadorCiclomotor); }));

                OrdemServico os = null;

                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || !dados.Any()))
                {
                    var frmOrdemServico = new FormNovaOS(null, null, identificadorCiclomotor);
                    frmOrdemServico.ShowDialog();

                    if (frmOrdemServico.DialogResult == DialogResult.OK)
                    {
                        os = frmOrdemServico.Saida;
                    }
                }
                else
                {
                    var frmOrdemServico = new FormOrdemServico(dados, null, null, identificadorCiclomotor);
                    frmOrdemServico.ShowDialog();

                    if (frmOrdemServico.DialogResult == DialogResult.OK)
                    {
                        os = frmOrdemServico.Saida;
                    }
                }

                if (os != null)
                {
                    AtualizarProprietario();
                    _inspecao.CopiarOrdemServico(os);
                    bsInspecao.ResetBindings(false);

                    proprietario1.AtualizarProprietario(_inspecao);
                }
                ActiveControl = txtNF;

            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi ou ciclomotor!");
            }
        }

        /// <summary>
        /// Ignored while `_carregou` is false. A chosen type recalculates the expiry date and shows
        /// it in the date picker. GNV and claim data are then detached and only the working object
        /// that matches the new type is reattached. GNV is checked first, so a type for which both
        /// `EGNV` and `ESinistro` hold gets only the GNV data.
        /// </summary>
        private void SelecionaTipoInspecao()
        {
            if (_carregou)
            {
                var tipo = cmbTipoInspecao.SelectedValue;
                if (tipo != null)
                {
                    _inspecao.Tipo = (TipoCI)tipo;
                    _inspecao.CalculaVencimento();
                    dtpValidade.Value = _inspecao.DataVencimento;
                    _inspecao.GNV = null;
                    _inspecao.Sinistro = null;
                    if (_inspecao.EGNV)
                    {
                        if (_inspecao.GNV == null)
                        {
                            _inspecao.GNV = _gnv;
                        }
                    }
                    else if (_inspecao.ESinistro)
                    {
                        if (_inspecao.Sinistro == null)
                        {
                            _inspecao.Sinistro = _sinistro;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends the selected reference document to the inspection's text, then puts the caret at
        /// the end of the box and scrolls to it so the appended text is visible.
        /// </summary>
        private void AcrescentarDocumentoReferencia()
        {
            if (_carregou && cmbDocumentoReferencia.SelectedItem != null)
            {
                _inspecao.AcrescentaDocumentoReferencia((DocumentoReferencia)cmbDocumentoReferencia.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtDocumentosReferencia;
                txtDocumentosReferencia.Select(txtDocumentosReferencia.Text.Length, 0);
                txtDocumentosReferencia.ScrollToCaret();
            }
        }

        /// <summary>
        /// Same append-and-scroll pattern as the reference documents, for the selected standard
        /// observation.
        /// </summary>
        private void AcrescentarObservacao()
        {
            if (_carregou && cmbObservacaoPadronizada.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacaoPadronizada.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtObservacao;
                txtObservacao.Select(txtObservacao.Text.Length, 0);
                txtObservacao.ScrollToCaret();
            }
        }

        /// <summary>
        /// Same append-and-scroll pattern, for the selected internal procedure.
        /// </summary>
        private void AcrescentarProcedimento()
        {
            if (_carregou && cmbProcedimento.SelectedItem != null)
            {
                _inspecao.AcrescentaProcedimento((ProcedimentoInterno)cmbProcedimento.SelectedItem);
                bsInspecao.ResetBindings(false);
                ActiveControl = txtProcedimento;
                txtProcedimento.Select(txtProcedimento.Text.Length, 0);
                txtProcedimento.ScrollToCaret();
            }
        }

        /// <summary>
        /// Writes the chosen kit number into the text box and reuses the typed-number lookup path.
        /// </summary>
        private void SelecionarCAGN()
        {
            var form = new FormKitCAGN();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                txtNumeroCAGN.Text = form.NumeroKit.ToString();
                BuscarCAGN();
            }
        }

        /// <summary>
        /// `AnoCAGN` is cleared first, so a non-numeric entry or a lookup that fills nothing leaves
        /// the year empty instead of keeping the previous kit's value.
        /// </summary>
        private void BuscarCAGN()
        {
            _gnv.AnoCAGN = string.Empty;

            int kit;
            if (int.TryParse(txtNumeroCAGN.Text, out kit))
            {
                _gnv.CopiarKitGNV(kit);
                bsGNV.ResetBindings(false);

                // An empty year after the copy sends focus to the owner company field for manual
                // entry; otherwise focus skips ahead to the reducer serial number.
                if (string.IsNullOrEmpty(_gnv.AnoCAGN))
                    txtEmpresaDetentoraCAGN.Focus();
                else
                    txtNumeroSerieRedutor.Focus();

            }
        }


        private void SelecionaInstalador()
        {
            var form = new FormInstaladorGNV();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // Caps the name at 50 characters. A 60-character name keeps its first 50, and a
                // short name such as "ABC" is padded to 50, cut back to 50 and then trimmed back
                // to "ABC".
                _gnv.Instalador = form.Instalador.PadRight(50).Substring(0, 50).Trim();
                bsGNV.ResetBindings(false);
                // The lookup parses whatever numeric text `txtInstaladorGNV` holds after the
                // rebind, and does nothing if that text is not a number.
                BuscarInstaladorGNV();
            }
        }

        private void BuscarInstaladorGNV()
        {
            int instalador;

            // Non-numeric text is ignored, leaving the installer fields and the focus unchanged.
            if (int.TryParse(txtInstaladorGNV.Text, out instalador))
            {
                _gnv.CopiarInstalador(instalador);
                bsGNV.ResetBindings(true);
                txtAtestadoQualidade.Focus();
            }
        }

        private void DuplicarCilindro()
        {
            // Skips the case with no current row and the grid's placeholder row for new entries,
            // which has no cylinder object behind it.
            if (grdCilindrosGNV.CurrentRow != null
                && !grdCilindrosGNV.CurrentRow.IsNewRow)
            {
                var cilindro = (InspecaoVeiculoCilindroGNV)grdCilindrosGNV.CurrentRow.DataBoundItem;
                _gnv.DuplicarCilindro(cilindro);
                bsCilindros.ResetBindings(false);
            }
        }

        /// <summary>
        /// A null group list hides the tree and shows the "scope not selected" label. The tree is
        /// still initialised, with an empty list, so later reads of its output have a defined
        /// state.
        /// </summary>
        private void IniciaArvoreTestes(List<GrupoTeste> grupos)
        {
            var gruposChecklist = grupos ?? new List<GrupoTeste>();
            SetarVisibilidadeArvoreTeste(grupos == null);
            arvoreTeste1.Inicializa(gruposChecklist, _inspecao.Todos);
        }

        private void SetarVisibilidadeArvoreTeste(bool ocultarArvore)
        {
            arvoreTeste1.Visible = !ocultarArvore;
            lblEscopoAcreditacaoNaoSelecionado.Visible = ocultarArvore;
        }

        private void CopiarInspecaoMovel()
        {
            if (ucFotosApp.CodigoInspecaoMovel > 0)
            {
                _inspecao.CodInspecaoMovel = ucFotosApp.CodigoInspecaoMovel;
                bsInspecao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Runs on a tab change. The full checklist is always copied first. Then data from the tab
        /// being left is committed: the test results from the nonconformity tab and the mobile
        /// inspection code from the app photos tab. Only after that is the newly selected tab
        /// prepared, so previews reflect edits made just before the switch. The current tab is
        /// remembered at the end for the next call.
        /// </summary>
        private void VisualizaDocumentos()
        {
            _inspecao.TodosItensChecklist = arvoreTeste1.SaidaTodos;

            if (_ultimaTabVisitada == tbpInconformidade)
            {
                if (arvoreTeste1.Saida != null)
                {
                    _inspecao.CarregaTestes(arvoreTeste1.Saida);
                }
            }
            if (_ultimaTabVisitada == tbpFotosApp)
            {
                CopiarInspecaoMovel();
            }
            if (tabControl1.SelectedTab == tbpVisualizacao)
            {
                _inspecao.Fotos = ucFotos.GetFotos();
                VisualizaCI();
                VisualizaSeloGNV();
            }
            if (tabControl1.SelectedTab == tbpMedicao)
            {
                // When the plate is empty the chassis is shown in its place on the measurement
                // tab.
                medicoes1.Placa = _inspecao.Veiculo.Placa.Vazio
                    ? _inspecao.Veiculo.Chassi
                    : _inspecao.Veiculo.Placa.Valor;
            }
            if (tabControl1.SelectedTab == tbpFotosApp)
            {
                // A moped is matched in the app photos by its service order number; any other
                // vehicle is matched by the plate and chassis typed on screen.
                if (!String.IsNullOrWhiteSpace(_inspecao.Veiculo.IdentificadorCiclomotor))
                {
                    ucFotosApp.Corrige(null, null, _inspecao.NumeroOS, Negocio.Enums.Certificado.ITL, _inspecao.EGNV);
                }
                else
                {
                    ucFotosApp.Corrige(mskPlaca.Text, mskChassi.Text, null, Negocio.Enums.Certificado.ITL, _inspecao.EGNV);
                }
            }
            _ultimaTabVisitada = tabControl1.SelectedTab;
        }

        /// <summary>
        /// The report object is built only for its effect on `rptViewerCI` and is not kept. The
        /// checklist is copied again here because this method can also be called outside the tab
        /// handler.
        /// </summary>
        private void VisualizaCI()
        {
            if (_inspecao != null)
            {
                _inspecao.TodosItensChecklist = arvoreTeste1.SaidaTodos;

                ExecutaMetodo("Gerando visualização do RI",
                    new Action(() =>
                {
                    new RelatorioCI(_inspecao, rptViewerCI);
                    Viewer.Show(rptViewerCI);
                }));
            }
        }

        /// <summary>
        /// The GNV stamp tab is added only for GNV inspections when stamps are printed after
        /// issuing certificates; otherwise it is removed. The `Contains` checks keep the tab from
        /// being added twice or removed when absent.
        /// </summary>
        private void VisualizaSeloGNV()
        {
            if (_inspecao != null && _inspecao.EGNV && Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
            {
                if (!tbcDocumentos.TabPages.Contains(tabSeloGNV))
                {
                    tbcDocumentos.TabPages.Add(tabSeloGNV);
                }

                ExecutaMetodo("Gerando visualização do selo GNV",
                    new Action(() =>
                {
                    var margemEsquerda = Parametro.Instancia.MargemEsquerdaSeloGNV ?? 0;
                    var margemSuperior = Parametro.Instancia.MargemSuperiorSeloGNV ?? 0;
                    var vencimento = _inspecao.DataVencimento.ToString("dd/MM/yyyy");

                    var identificacao = string.Empty;

                    if (_inspecao.Veiculo != null)
                    {
                        // Uses the plate, else the chassis, else an empty string. The invoice
                        // number is not considered here, unlike the identification used at print
                        // time in `Salvar`.
                        identificacao = !string.IsNullOrEmpty(_inspecao.Veiculo.Placa)
                                            ? _inspecao.Veiculo.Placa.Valor
                                            : (!string.IsNullOrEmpty(_inspecao.Veiculo.Chassi)
                                                   ? _inspecao.Veiculo.Chassi
                                                   : string.Empty);
                    }

                    // Prefers the new CSV number. Otherwise it joins the old number and its check
                    // digit with a hyphen, so 123 with digit 4 gives "123-4". With neither present
                    // the result is empty.
                    var numeroCSV = !string.IsNullOrWhiteSpace(_inspecao.NumeroCSVNovo) ? _inspecao.NumeroCSVNovo : _inspecao.NumeroCSV.HasValue ? string.Format("{0}-{1}", _inspecao.NumeroCSV, _inspecao.DigitoVerificadorCSV) : string.Empty;
                    var nomeFantasiaOrgao = Orgao.Instancia.NomeFantasia;
                    // The trade name is cut to 25 characters before the number is appended. A
                    // 30-character name keeps its first 25, followed by a space and `NumeroOIASV`.
                    var nomeOrgao = nomeFantasiaOrgao.Length > 25 ? nomeFantasiaOrgao.Substring(0, 25) : nomeFantasiaOrgao;
                    nomeOrgao = string.Format("{0} {1}", nomeOrgao, Orgao.Instancia.NumeroOIASV);
                    var instalador = _gnv.Instalador ?? string.Empty;
                    var cilindro = _gnv.NumeroSerieCilindros;
                    var redutor = _gnv.NumeroSerieRedutor ?? string.Empty;

                    new RelatorioSeloGNV(rptViewerGnv,
                                        margemEsquerda, margemSuperior,
                                        vencimento, identificacao, numeroCSV, nomeOrgao,
                                        instalador, cilindro, redutor, false);
                    rptViewerGnv.RefreshReport();
                }));
            }
            else
            {
                if (tbcDocumentos.TabPages.Contains(tabSeloGNV))
                {
                    tbcDocumentos.TabPages.Remove(tabSeloGNV);
                }
            }
        }

        /// <summary>
        /// Clears brake tester data for vehicle types that do not use it, then validates. On
        /// success it checks the cylinders, saves, updates autocomplete, stores local photos,
        /// closes the form and opens the print dialogs in turn. Nothing is saved or printed if
        /// validation fails.
        /// </summary>
        private void Salvar()
        {
            LimparFrenometro();

            if (ValidaFormulario())
            {
                foreach (DataGridViewRow dr in grdCilindrosGNV.Rows)
                {
                    if (dr.DataBoundItem != null)
                    {
                        var cilindro = (InspecaoVeiculoCilindroGNV)dr.DataBoundItem;

                        // Only a notice and does not block the save. It is shown when
                        // next-requalification validation is off, the inspection is conforming,
                        // and a cylinder's next requalification is not later than its fabrication
                        // date or its last requalification. A next date equal to the fabrication
                        // date is enough to trigger it.
                        if (!_gnv.ValidarProximaRequalificacaoCilindros && _inspecao.Conforme && (cilindro.ProximaRequalificacao <= cilindro.Fabricacao || cilindro.ProximaRequalificacao <= cilindro.UltimaRequalificacao))
                            Dialogo.MostraInformacao("Há uma incoerência na data de Próxima Requalificação do Cilindro.");
                    }
                }
                ExecutaMetodo("Salvando RI", _inspecao.Grava);
                if (_autoCompletar != null)
                    _autoCompletar.Atualizar();

                // Photos are stored after `Grava` and keyed by the inspection's `Codigo`, and only
                // when the local photos tab is present.
                if (tabControl1.TabPages.Contains(tbpFotos))
                    ucFotos.SalvarFoto(_inspecao.Codigo);

                // The certificate and stamp dialogs open after `Close` and the OK result, so they
                // act on `_inspecao` as it was just saved.
                Close();
                DialogResult = DialogResult.OK;

                // IMPRIMIR DOCUMENTOS

                // Imprimir CI
                var certificado = new FormImprimirCI(_inspecao, true);
                certificado.ShowDialog();
                if (Parametro.Instancia.ImprimirSelosAposEmissaoCertificados)
                {
                    var identificacao = string.Empty;
                    if (_inspecao.Veiculo != null)
                    {
                        // Uses the plate, else "NF" followed by the invoice number, else the
                        // chassis, else an empty string. For example, no plate and invoice 123
                        // give "NF123".
                        identificacao = (string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? string.IsNullOrEmpty(_inspecao.Veiculo.NumeroNF) ? (_inspecao.Veiculo.Chassi ?? string.Empty) : string.Format("NF{0}", _inspecao.Veiculo.NumeroNF) : _inspecao.Veiculo.Placa.Valor);
                    }
                    // Imprimir Selo GNV
                    if (_inspecao.Tipo == TipoCI.InspecaoECilindrosGNV || _inspecao.Tipo == TipoCI.InspecaoCilindrosGNV)
                    {
                        var instalador = _gnv.Instalador ?? string.Empty;
                        var cilindro = _gnv.NumeroSerieCilindros;
                        var redutor = _gnv.NumeroSerieRedutor ?? string.Empty;
                        var dataEmissao = _inspecao.DataEmissao;

                        // The stamp expiry passed here is the emission date plus one year, not the
                        // `DataVencimento` used by the preview.
                        var seloGnv = new FormImprimirSeloGNV(dataEmissao.AddYears(1), identificacao, instalador, redutor, cilindro);
                        seloGnv.ShowDialog();
                    }
                    // Imprimir Selo Urbano
                    if (_inspecao.Tipo.Equals(TipoCI.InspecaoComFinalidadeEspecial))
                    {
                        // Unlike the preview, no check digit is appended. With no number at all,
                        // `GetValueOrDefault` yields "0".
                        var numeroCSV = !string.IsNullOrWhiteSpace(_inspecao.NumeroCSVNovo) ? _inspecao.NumeroCSVNovo : _inspecao.NumeroCSV.GetValueOrDefault().ToString();
                        // Scope code 8 prints the urban stamp and code 9 the road stamp; any other
                        // scope prints neither.
                        if (_inspecao.EscopoAcreditacao.Codigo == 8)
                        {
                            var selo = new FormImprimirSeloUrbano(_inspecao.DataInspecao, identificacao, numeroCSV);
                            selo.ShowDialog();
                        }
                        if (_inspecao.EscopoAcreditacao.Codigo == 9)
                        {
                            var selo = new FormImprimirSeloRodoviario(_inspecao.DataInspecao, identificacao, numeroCSV);
                            selo.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nulls the brake tester data unless the vehicle type name is exactly one of the three
        /// names below. Without a vehicle, type or type name, the data is left untouched.
        /// </summary>
        private void LimparFrenometro()
        {
            if (_inspecao.Veiculo != null &&
                _inspecao.Veiculo.Tipo != null &&
                !string.IsNullOrEmpty(_inspecao.Veiculo.Tipo.Nome))
            {
                var tipoVeiculo = _inspecao.Veiculo.Tipo.Nome;

                if (tipoVeiculo != "Motocicleta" &&
                    tipoVeiculo != "Motoneta" &&
                    tipoVeiculo != "Ciclomotor")
                    _inspecao.Frenometro = null;
            }
        }

        /// <summary>
        /// Copies the test tree output, photos and mobile inspection code into `_inspecao` first,
        /// because the validators read them from there. Error marks are then cleared so only the
        /// current failures show.
        /// </summary>
        private bool ValidaFormulario()
        {
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            _inspecao.Fotos = ucFotos.GetFotos();

            CopiarInspecaoMovel();

            errorProvider1.Clear();

	        // The single `&` evaluates both validators even when the first fails, so every invalid
	        // field gets its error mark in one pass.
	        var verificaVeiculo = ValidarIdentificacaoVeiculo() & ValidarCaracteristicasVeiculo();
	        var verificaDados = ValidarOS() & ValidarProprietario();
	        var verificaCI = ValidarCI();
	        var verificaObs = ValidarObservacao();
	        var verificaFotos = ValidarFotos();
	        var verificaGnv = ValidarGNV();
            var verificaSinistro = ValidarSinistro();
	        var verificaMedicoes = VerificarMedicoes();
			var verificaEdicao = ValidarEdicao();



			var ok = verificaVeiculo && verificaDados && verificaCI && verificaObs && verificaFotos && verificaGnv && verificaSinistro && verificaMedicoes && verificaEdicao;

			if (!ok)
			{
				TabPage tabPage;

				// Opens the first failing group in this fixed order. When all other groups pass,
				// the failure must be the edit group, so the last branch selects the edits tab.
				if (!verificaVeiculo)
					tabPage = tbpVeiculo;
				else if (!verificaDados)
					tabPage = tbpProprietario;
				else if (!verificaCI)
					tabPage = tbpCI;
				else if (!verificaObs)
					tabPage = tbpObs;
				else if (!verificaFotos)
					tabPage = tabControl1.TabPages.Contains(tbpFotosApp) ? tbpFotosApp : tbpFotos;
				else if (!verificaGnv)
					tabPage = tbpGNV;
                else if (!verificaSinistro)
                    tabPage = tbpSinistro;
				else if (!verificaMedicoes)
					tabPage = tbpMedicao;
                else
                    tabPage = tbpEdicoes;

				tabControl1.SelectTab(tabPage);
				Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }

            return ok;
        }

	    /// <summary>
	    /// Applies only while an edit record exists. It requires at least one edit kind to be
	    /// ticked and a non-empty detail text, and both errors can be shown at once.
	    /// </summary>
	    private bool ValidarEdicao()
	    {
		    var valido = true;
		    if (_inspecao.EdicaoAtual != null)
		    {
				if (!_inspecao.EdicaoAtual.Acrescimo && !_inspecao.EdicaoAtual.Correcao)
				{
					valido = false;
					errorProvider1.SetError(chkAcrescimo, "Marque o(s) tipo(s) de edição.");
				}
				if (string.IsNullOrEmpty(_inspecao.EdicaoAtual.Detalhamento))
				{
					valido = false;
					errorProvider1.SetError(txtDetalhamento, "Informe o detalhamento da edição.");
				}
			}

			return valido;
		}

	    private bool VerificarMedicoes()
        {
            // Fails when no vehicle type is selected. A value of "Motocicleta" passes without
            // checking the measurements, and every other type must pass `medicoes1.Validar()`.
            if (cmbTipoVeiculo.SelectedValue != null)
                return cmbTipoVeiculo.SelectedValue.Equals("Motocicleta") || medicoes1.Validar();

            return false;
        }
        #endregion
    }
}
