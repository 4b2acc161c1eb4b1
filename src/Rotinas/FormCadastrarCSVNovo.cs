/*
 * Loads a vehicle inspection into the CSV registration form and keeps the inspection and the
 * screen in step. BindingControles runs the full setup: it wires the binding sources and fills
 * each combo list before selecting the inspection's value in it, so the selection can find a
 * matching item. SelecionaEscopos copies the scopes picked in listaEscopos back into the
 * inspection, keeps at most one of GNV, Sinistro or CITV attached, and reloads the specific data
 * through CarregaValoresDadosEspecificos. The fields _gnv, _sinistro, _citv and _ci hold the
 * objects the binding sources show, and InicializarControlesEspecificos swaps them when the
 * inspection brings its own.
 */
namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZenvaTro.OIC.Controles.Controles;
    using ZenvaTro.OIC.Controles.Dialogos;
    using ZenvaTro.OIC.Controles.Formularios;
    using ZenvaTro.OIC.Negocio;
    using ZenvaTro.OIC.Negocio.Enums;
    using ZenvaTro.OIC.Negocio.Util;
    using ZenvaTro.OIC.Uteis;

    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        /// <summary>
        /// Builds the whole screen from _inspecao. The vehicle combos must be filled before
        /// InicializarControlesVeiculo selects their items, and the escopo list must be populated
        /// before CarregaValoresDadosEspecificos reads its selections.
        /// </summary>
        private void BindingControles()
        {
            // Each of these sources gets the same completion and error handlers, so binding
            // failures on any tab go through bs_BindingComplete and bs_DataError.
            var bss = new List<BindingSource> { this.bsInspecao, this.bsSinistro, this.bsGNV, this.bsCilindros, this.bsComponentesGNV, this.bsVeiculo, this.bsCI };
            foreach (BindingSource bs in bss)
            {
                bs.BindingComplete += new BindingCompleteEventHandler(this.bs_BindingComplete);
                bs.DataError += new BindingManagerDataErrorEventHandler(this.bs_DataError);
            }

            this.dadosEspecificos.AlterarHeader("Campo", "Valor");

            // A saved inspection (Codigo > 0) with no UGC code takes the lookup values from its
            // current vehicle. Otherwise, an inspection under edition takes them from
            // VeiculoOriginal.
            if (this._inspecao.Codigo > 0 && this._inspecao.CodigoInspecaoUGC == 0)
            {
                if (!string.IsNullOrWhiteSpace(this._inspecao.Veiculo.Chassi))
                    this.txtChassiConsulta.Text = this._inspecao.Veiculo.Chassi;

                if (!string.IsNullOrWhiteSpace((string)this._inspecao.Veiculo.Placa))
                    this.txtPlacaConsulta.Text = (string)this._inspecao.Veiculo.Placa;
            }
            else if (this._inspecao.Edicao != null)
            {
                this.txtChassiConsulta.Text = this._inspecao.VeiculoOriginal?.Chassi;
                var placaOriginal = this._inspecao.VeiculoOriginal?.Placa;
                // Placa comes back as a nullable value here because of the ?. access, so it is
                // converted to string only when present and the box is cleared otherwise.
                this.txtPlacaConsulta.Text = placaOriginal.HasValue ? (string)placaOriginal.Value : null;
            }

            this.bsInspecao.DataSource = this._inspecao;
            this.bsCITV.DataSource = this._citv;
            this.bsSinistro.DataSource = this._sinistro;
            this.bsGNV.DataSource = this._gnv;
            // Cilindros and Componentes get their own sources so their grids follow the same _gnv
            // object that bsGNV shows.
            this.bsCilindros.DataSource = this._gnv.Cilindros;
            this.bsComponentesGNV.DataSource = this._gnv.Componentes;
            this.bsCI.DataSource = this._ci;

            this.cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            this.cmbCategoriaVeiculo.ValueMember = "Nome";

            this.cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            this.cmbTipoVeiculo.ValueMember = "Nome";

            this.cmbEspecie.DataSource = Especie.BuscarTodos();
            this.cmbEspecie.ValueMember = "Nome";

            this.cmbCor.DataSource = Cor.BuscarTodos();
            this.cmbCor.ValueMember = "Nome";

            this.cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            this.cmbCombustivel.ValueMember = "Nome";

            this.cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            this.cmbCarrocaria.ValueMember = "NomeCodigo";

            this.InicializarControlesVeiculo();

            // UFs whose Nome is empty are left out of the list.
            this.cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(x => x.Nome != string.Empty).ToList();
            this.cmbUFVeiculo.ValueMember = "Sigla";
            if (this._inspecao.Veiculo != null)
            {
                this.cmbUFVeiculo.SelectedItem = this._inspecao.Veiculo.UF;
            }

            // Only the checklist whose code matches the ChecklistCSVNovo parameter is offered.
            // When the inspection has no checklist, -1 is used so nothing is selected.
            this.cmbChecklist.DataSource = Checklist.BuscarTodos().Where(x => x.Codigo == Parametro.Instancia.ChecklistCSVNovo).ToList();
            this.cmbChecklist.DisplayMember = "Nome";
            this.cmbChecklist.ValueMember = "Codigo";
            this.cmbChecklist.SelectedValue = this._inspecao.CheckList != null ? this._inspecao.CheckList.Codigo : -1;

            // CI
            this.cmbChecklistCI.DataSource = this._novo ? Checklist.BuscarTodosAtivos().ToList() : Checklist.BuscarTodos().ToList();
            this.cmbChecklistCI.DisplayMember = "Nome";
            this.cmbChecklistCI.ValueMember = "Codigo";
            this.cmbChecklistCI.SelectedIndex = -1;

            // The monta types come as key/value pairs: the combo shows Value and stores Key, so
            // SelectedValue below is matched against the key.
            this.cmbTipoMonta.DataSource = new BindingSource(Enums.TiposMontaDisponiveis(), null);
            this.cmbTipoMonta.DisplayMember = "Value";
            this.cmbTipoMonta.ValueMember = "Key";

            this.cmbUFOrigem.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            this.cmbUFOrigem.ValueMember = "Sigla";

            // Monta and origin UF are restored only when the inspection has a Sinistro; otherwise
            // both start with no selection.
            if (this._inspecao.Sinistro != null)
            {
                this.cmbTipoMonta.SelectedValue = this._inspecao.Sinistro.Monta;
                this.cmbUFOrigem.SelectedItem = this._inspecao.Sinistro.UFOrigem;
            }
            else
            {
                this.cmbTipoMonta.SelectedIndex = -1;
                this.cmbUFOrigem.SelectedIndex = -1;
            }

            // The owner control reads its data directly from the inspection.
            this.proprietario1.AtualizarProprietario(this._inspecao);

            this.cmbObservacaoCSV.DataSource = Observacao.BuscarTodos().ToList();
            this.cmbObservacaoCSV.ValueMember = "Titulo";

            this.cbxInspetorPortal.DataSource = Usuario.ListarUsuarioPortalInspetor().ToList();
            this.cbxInspetorPortal.DisplayMember = "Nome";
            this.cbxInspetorPortal.ValueMember = "Codigo";

            this.cbxResponsavelPortal.DataSource = Usuario.ListarUsuarioPortalRT().ToList();
            this.cbxResponsavelPortal.DisplayMember = "Nome";
            this.cbxResponsavelPortal.ValueMember = "Codigo";

            // Inspector and technical responsible are matched by user Codigo. A missing one is set
            // to -1, which leaves the combo without a selection.
            if (this._inspecao.InspetorCSV != null)
            {
                this.cbxInspetorPortal.SelectedValue = this._inspecao.InspetorCSV.Codigo;
            }
            else
            {
                this.cbxInspetorPortal.SelectedValue = -1;
            }

            if (this._inspecao.ResponsavelTecnicoCSV != null)
            {
                this.cbxResponsavelPortal.SelectedValue = this._inspecao.ResponsavelTecnicoCSV.Codigo;
            }
            else
            {
                this.cbxResponsavelPortal.SelectedValue = -1;
            }

            //CI
            this.cmbTipoInspecao.DataSource = new BindingSource(Enums.TiposCI(true), null);
            this.cmbTipoInspecao.DisplayMember = "Value";
            this.cmbTipoInspecao.ValueMember = "Key";

            this.cmbEscopoAcreditacao.DataSource = EscopoAcreditacao.BuscarTodosCI(true);
            this.cmbEscopoAcreditacao.ValueMember = "Nome";

            this.cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
            this.cmbInspetor.DisplayMember = "Nome";
            this.cmbInspetor.ValueMember = "CodUGC";

            this.cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
            this.cmbResponsavelTecnico.DisplayMember = "Nome";
            this.cmbResponsavelTecnico.ValueMember = "Codigo";
            this.cmbProcedimento.DataSource = ProcedimentoInterno.BuscarTodos();
            this.cmbProcedimento.ValueMember = "Titulo";

            this.cmbObservacaoCI.DataSource = Observacao.BuscarTodos().ToList();
            this.cmbObservacaoCI.ValueMember = "Titulo";
            this.cmbDocumentoReferencia.DataSource = DocumentoReferencia.BuscarTodos();
            this.cmbDocumentoReferencia.ValueMember = "Titulo";

            if (this._inspecao.CI != null)
            {
                this.cmbChecklistCI.SelectedValue = this._inspecao.CI.Checklist != null ? this._inspecao.CI.Checklist.Codigo : -1;
                // The CI receives the full set of checklist items produced by arvoreTestesCI.
                this._inspecao.CI.TodosItensChecklist = this.arvoreTestesCI.SaidaTodos;
                this.cmbTipoInspecao.SelectedValue = this._inspecao.CI.TipoCI;
                this.cmbEscopoAcreditacao.SelectedItem = this._inspecao.CI.EscopoAcreditacao;
                if (this._inspecao.CI.Inspetor != null && this._inspecao.CI.Inspetor.CodUGC.HasValue)
                {
                    this.cmbInspetor.SelectedValue = this._inspecao.CI.Inspetor.CodUGC;
                }
                else
                {
                    this.cmbInspetor.SelectedItem = -1;
                }

                if (this._inspecao.CI.ResponsavelTecnico != null)
                {
                    this.cmbResponsavelTecnico.SelectedValue = this._inspecao.CI.ResponsavelTecnico.Codigo;
                }
                else
                {
                    this.cmbResponsavelTecnico.SelectedItem = -1;
                }
            }
            else
            {
                this.cmbTipoInspecao.SelectedValue = -1;
                this.cmbEscopoAcreditacao.SelectedIndex = -1;
                this.cmbInspetor.SelectedValue = -1;
                this.cmbResponsavelTecnico.SelectedValue = -1;
            }

            // These three combos are pickers for inserting text, so they start with nothing
            // selected whatever the inspection holds.
            this.cmbObservacaoCI.SelectedItem = null;
            this.cmbProcedimento.SelectedItem = null;
            this.cmbDocumentoReferencia.SelectedItem = null;

            // CI
            this.chkCI.Checked = this._inspecao.CI != null;
            this.MarcaCI();

            this.listaEscopos.PopulaEscopos(this._inspecao.Escopos);
            // The desisted or re-evaluated CSV number is handed to the scope list separately from
            // the scopes themselves.
            listaEscopos.PopularCSVDesistidoReavaliado(this._inspecao.NumeroCSVDesistidoReavaliado);

            // The requirement label is shown only when Prossiga is set and otherwise keeps its
            // designer state.
            if (this._inspecao.Prossiga)
            {
                this.AlteraRotuloRequisito(this.lblCSVPossivel, this._inspecao.Prossiga ? "É possível emitir o CSV" : "Não é possível emitir o CSV", true, false);
                this.AlteraIconeRequisito(this.lblCSVPossivel, !this._inspecao.Prossiga);
                this.lblCSVPossivel.Visible = true;
            }

            // Insertion and deletion are blocked before the values are loaded;
            // BloquearInsercaoCaracteristicas may block again afterwards if the list ends up
            // empty.
            this.dadosEspecificos.BloquearInsercaoExclusao();
            CarregaValoresDadosEspecificos();
            this.medicoes1.Medicao = this._inspecao;
            this.medicoes1.SetLinhaMecanizada(true);
            // The measurements control gets the original plate only when one is recorded.
            if (this._inspecao.VeiculoOriginal != null && (string)this._inspecao.VeiculoOriginal.Placa != null) this.medicoes1.Placa = (string)this._inspecao.VeiculoOriginal.Placa;

            this.AtivarFotosApp();
            this.AtivarFotosAnexadas();
        }

        /// <summary>
        /// An inspection linked to UGC (CodigoInspecaoUGC &gt; 0) loads its CI photos from UGC.
        /// Otherwise the photos are loaded locally by the inspection's own Codigo.
        /// </summary>
        private void AtivarFotosAnexadas()
        {
            if (this._inspecao.CodigoInspecaoUGC > 0)
            {
                this.ucFotosCI.InicializaUGC(Certificado.CSV, this._inspecao.CI?.Fotos, this._inspecao.CodigoInspecaoUGC, mostrarTodosTiposFotos);
            }
            else
            {
                this.ucFotosCI.InicializaLocal(Certificado.CSV, this._inspecao.Codigo, null, mostrarTodosTiposFotos);
            }
        }

        private void AtivarFotosApp()
        {
            // A missing mobile inspection code is passed as 0. Plate and chassis come from the
            // current vehicle, so Veiculo must not be null here.
            this.ucFotosApp.InicializaUGC(this._inspecao.CodInspecaoMovel.GetValueOrDefault(), (string)this._inspecao.Veiculo.Placa, this._inspecao.Veiculo.Chassi, null);
        }

        /// <summary>
        /// Runs off the UI thread, started by VerificaCreditosThread. The balance query runs in the
        /// background and the label is changed only inside RodaThreadControles.
        /// </summary>
        private void VerificaCreditos()
        {
            SaldoEmpresa saldo = InspecaoCSVSerpro.ObterSaldoPrePago();

            if (saldo != null)
            {
                this.RodaThreadControles(() =>
                {
                    // The text is set first and then extended. With 12 credits and a matrix
                    // balance of 150.5 the label reads "Créditos UGC: 12 Saldo Matriz R$: 150.50".
                    // With no credit count, the balance is appended to whatever text the label
                    // already held.
                    if (saldo.QuantidadeDisponivel.HasValue)
                    {
                        this.lblCreditos.Text = $"Créditos UGC: {saldo.QuantidadeDisponivel}";
                        this.lblCreditos.Visible = true;
                    }

                    if (saldo.SaldoMatriz != null)
                    {
                        this.lblCreditos.Text += $" Saldo Matriz R$: {saldo.SaldoMatriz:0.00}";
                        this.lblCreditos.Visible = true;
                    }
                });
            }
        }

        /// <summary>
        /// Starts the balance query in the background so the form stays responsive while it waits.
        /// </summary>
        private void VerificaCreditosThread()
        {
            Paralelo.RodaEmThread(this.VerificaCreditos, null, null);
        }

        /// <summary>
        /// Rebinds the vehicle panel to the inspection's current Veiculo. ResetBindings(true) is
        /// used because the data source object itself was replaced. The combos are then pointed at
        /// the vehicle's objects, so each one shows a value only if that object is among the loaded
        /// items.
        /// </summary>
        private void InicializarControlesVeiculo()
        {
            this.bsVeiculo.DataSource = this._inspecao.Veiculo;
            this.bsVeiculo.ResetBindings(true);

            this.cmbTipoVeiculo.SelectedItem = this._inspecao.Veiculo.Tipo;
            this.cmbEspecie.SelectedItem = this._inspecao.Veiculo.Especie;
            this.cmbCor.SelectedItem = this._inspecao.Veiculo.Cor;
            this.cmbCombustivel.SelectedItem = this._inspecao.Veiculo.Combustivel;
            this.cmbCarrocaria.SelectedItem = this._inspecao.Veiculo.Carrocaria;
            this.cmbMunicipioVeiculo.SelectedItem = this._inspecao.Veiculo.Municipio;
            this.cmbCategoriaVeiculo.SelectedItem = this._inspecao.Veiculo.Categoria;
        }

        private void InicializarControlesEspecificos()
        {
            // GNV is considered changed when its Cilindros list is a different reference from the
            // one already bound. In that case _gnv and bsGNV switch to the inspection's GNV.
            if (this._inspecao.GNV != null && this._inspecao.GNV.Cilindros != this._gnv.Cilindros)
            {
                this._gnv = this._inspecao.GNV;
                this.bsGNV.DataSource = this._gnv;
            }

            // Sinistro, CITV and CI are each compared by reference. A source is rebound only when
            // the inspection carries a different, non-null object, and a null one keeps the
            // current local object.
            if (this._inspecao.Sinistro != null && this._inspecao.Sinistro != this._sinistro)
            {
                this._sinistro = this._inspecao.Sinistro;
                this.bsSinistro.DataSource = this._sinistro;
            }

            if (this._inspecao.CITV != null && this._inspecao.CITV != this._citv)
            {
                this._citv = this._inspecao.CITV;
                this.bsCITV.DataSource = this._citv;
            }

            if (this._inspecao.CI != null && this._inspecao.CI != this._ci)
            {
                this._ci = this._inspecao.CI;
                this.bsCI.DataSource = this._ci;
                this.bsCI.ResetBindings(false);
                // A newly taken CI also turns the CI checkbox on and reapplies MarcaCI, so the CI
                // tab reflects the loaded data.
                this.chkCI.Checked = this._inspecao.CI != null;
                this.MarcaCI();
            }

            // All sources are refreshed whether or not anything was swapped. Cilindros and
            // Componentes are rebound from _gnv because _gnv may have just been replaced.
            this.bsGNV.ResetBindings(false);
            this.bsCilindros.DataSource = this._gnv.Cilindros;
            this.bsCilindros.ResetBindings(false);
            this.bsComponentesGNV.DataSource = this._gnv.Componentes;
            this.bsComponentesGNV.ResetBindings(false);
            this.bsSinistro.ResetBindings(false);
            this.bsCITV.ResetBindings(false);
        }

        /// <summary>
        /// Colours the form's data groups by where the inspection data came from. Integration data
        /// (light yellow) takes precedence over data from a previous RNC (light green). With
        /// neither source, the label is hidden and the fields are painted white.
        /// </summary>
        private void MostraLegenda()
        {
            Color cor = Color.White;
            this.lblInspecaoAnterior.Visible = false;

            if (this._inspecao.CarregouIntegracao)
            {
                this.lblInspecaoAnterior.Visible = true;
                this.lblInspecaoAnterior.Text = "Dado outro sistema";
                cor = Color.FromArgb(255, 255, 192);
            }
            else if (this._inspecao.CarregouAnterior)
            {
                this.lblInspecaoAnterior.Visible = true;
                this.lblInspecaoAnterior.Text = "Dado RNC anterior";
                cor = Color.LightGreen;
            }

            this.lblInspecaoAnterior.BackColor = cor;

            this.ColoreCampos(this.grpVeiculo, cor);
            this.ColoreCampos(this.grpOS, cor);
            this.ColoreCampos(this.grpProprietario, cor);

            this.ColoreCampos(this.tbpGNV, cor);
            this.ColoreCampos(this.grpCAGN, cor);
            this.ColoreCampos(this.grpGNVInstalador, cor);
            this.ColoreCampos(this.grpCilindros, cor);
            this.ColoreCampos(this.grpSinistro, cor);

            this.ColoreCampos(this.tbpCIDados, cor);
        }

        /// <summary>
        /// Switches the OS number to integration mode: the box can no longer be typed in and the OS
        /// button is shown.
        /// </summary>
        private void HabilitarIntegracaoOS()
        {
            this.txtOS.Enabled = false;
            this.btnOS.Visible = true;
        }

        /// <summary>
        /// Mostra um alerta de integração.
        /// </summary>
        /// <param name="msg">mensagem a ser mostrada.</param>
        private void AlertaMensagemIntegracao(string msg)
        {
            Dialogo.MostraAlerta(msg);
        }

        /// <summary>
        /// The CPF and CNPJ texts are saved before the inspection bindings are refreshed and
        /// written back afterwards. Without this, the refresh would replace whatever is currently
        /// typed in those boxes with the bound values.
        /// </summary>
        private void AlteraAnoFabricacao()
        {
            string cpf = this.mskCPF.Text;
            string cnpj = this.mskCNPJ.Text;

            this.bsInspecao.ResetBindings(false);

            this.mskCPF.Text = cpf;
            this.mskCNPJ.Text = cnpj;
        }

        /// <summary>
        /// Syncs the re-evaluation data with the selected scopes. The number is shown in the scope
        /// list when present. Depending on how ContemEscopo matches the re-evaluation scope, the
        /// re-evaluated specific data are either all added (when previous authorisations exist) or
        /// cleared.
        /// </summary>
        private void CarregarCSVDesistidoReavaliado()
        {
            if (!string.IsNullOrEmpty(this._inspecao.NumeroCSVDesistidoReavaliado))
                listaEscopos.txtCSVDesistidoReavaliado.Text = this._inspecao.NumeroCSVDesistidoReavaliado;

            if (EscopoUtil.ContemEscopo(this._inspecao.Escopos, ZenvaTro.OIC.Negocio.Properties.Settings.Default.CodEscopoReavaliacao, true)
                       && this._inspecao.AutorizacoesPrevias != null)
                PopularTodosEscopos();

            else if (EscopoUtil.ContemEscopo(this._inspecao.Escopos, ZenvaTro.OIC.Negocio.Properties.Settings.Default.CodEscopoReavaliacao, false))
                this._inspecao.DadosEspecificosReavaliado.Clear();
        }

        /// <summary>
        /// Makes sure every re-evaluated specific data item is selected and present in the
        /// inspection. Both lists are created if null so the adds below cannot fail on them.
        /// </summary>
        private void PopularTodosEscopos()
        {
            //todos dados especificos CSV devem estar selecionados
            if (listaEscopos.DadosEspecificosSelecionados == null)
                listaEscopos.DadosEspecificosSelecionados = new List<DadoEspecificoCSV>();

            if (this._inspecao.DadosEspecificos == null)
                this._inspecao.DadosEspecificos = new List<InspecaoVeiculoCaracteristica>();

            // Items are added only when the inspection holds fewer characteristics than there are
            // re-evaluated items. Every re-evaluated item is then appended, so 2 existing and 5
            // re-evaluated give 7 characteristics.
            if (this._inspecao.DadosEspecificos.Count < this._inspecao.DadosEspecificosReavaliado.Count)
            {
                foreach (var item in this._inspecao.DadosEspecificosReavaliado)
                {
                    this.PopularEscopo(item);
                }
            }
        }

        /// <summary>
        /// Marks the item as selected in the scope list and adds a matching characteristic with the
        /// item's code and description and an empty detail.
        /// </summary>
        private void PopularEscopo(DadoEspecificoCSV dadoEspecifico)
        {
            listaEscopos.DadosEspecificosSelecionados.Add(dadoEspecifico);

            this._inspecao.DadosEspecificos.Add(new InspecaoVeiculoCaracteristica
            {
                Codigo = dadoEspecifico.Codigo,
                Caracteristica = dadoEspecifico.Descricao,
                Detalhe = "",
            });
        }

        private void PopularCSVDesistidoReavaliado()
        {
            // The number is copied from the scope list's textbox before the scopes are read, so
            // CarregarCSVDesistidoReavaliado sees the current value.
            this._inspecao.NumeroCSVDesistidoReavaliado = listaEscopos.txtCSVDesistidoReavaliado.Text;
        }

        /// <summary>
        /// Copies the scopes picked on screen into the inspection and updates everything that
        /// depends on them. The order is: read the number, store the scopes, possibly fill the
        /// modification text, reload specific data, reattach GNV, Sinistro or CITV, and finally
        /// recompute the due date from the updated inspection.
        /// </summary>
        private void SelecionaEscopos()
        {
            this.PopularCSVDesistidoReavaliado();

            if (listaEscopos.Selecionados != null)
            {
                this._inspecao.Escopos = listaEscopos.Selecionados;

                // The modification text is filled automatically only while the user has left it
                // empty or unchanged from the last automatic value. The comparison is in upper
                // case, so manual edits are kept.
                if (string.IsNullOrWhiteSpace(this.txtModificacao.Text) || this.txtModificacao.Text.ToUpper() == _modificacaoPreenchimentoAnterior)
                {
                    if (listaEscopos.Selecionados.FirstOrDefault()?.TipoCSV == TipoCSVSerpro.COV)
                    {
                        // For a COV scope the text lists the selected scopes joined by "; ", so
                        // scopes A and B give "A; B". Any other type clears it.
                        this._ci.Modificacao = string.Join<EscopoCSV>("; ", listaEscopos.Selecionados);
                        this.bsCI.ResetBindings(false);
                    }
                    else
                    {
                        this._ci.Modificacao = string.Empty;
                        this.bsCI.ResetBindings(false);
                    }

                    _modificacaoPreenchimentoAnterior = this._ci.Modificacao.ToUpper();
                }

                List<int> codigosEscopos = listaEscopos.Selecionados.Select(x => x.Codigo).ToList();

                // Specific data are reloaded when no codes were stored yet, when the set of codes
                // differs (order and repeats are ignored), or when re-evaluated items exist.
                // Selecting the same scopes in another order therefore causes no reload.
                if (this._codigosEscopos == null || !new HashSet<int>(this._codigosEscopos).SetEquals(codigosEscopos) || this._inspecao.DadosEspecificosReavaliado.Count > 0)
                {
                    this._codigosEscopos = codigosEscopos;
                    this.CarregaValoresDadosEspecificos();
                }
            }

            // All three specific parts are detached and then at most one is reattached. The
            // precedence is GNV, then Sinistro, then CITV, based on the inspection's EGNV,
            // ESinistro and ECITV flags.
            this._inspecao.GNV = null;
            this._inspecao.Sinistro = null;
            this._inspecao.CITV = null;

            if (this._inspecao.EGNV)
            {
                if (this._inspecao.GNV == null)
                {
                    this._inspecao.GNV = this._gnv;
                }
            }
            else if (this._inspecao.ESinistro)
            {
                if (this._inspecao.Sinistro == null)
                {
                    this._inspecao.Sinistro = this._sinistro;
                }
            }
            else if (this._inspecao.ECITV)
            {
                if (this._inspecao.CITV == null)
                {
                    this._inspecao.CITV = this._citv;
                }
            }
            // The due date is recalculated last so it reflects the scopes and the part just
            // attached.
            this._inspecao.CalculaDataVencimento();
        }

        /// <summary>
        /// Re-evaluation handling runs first because it can add to DadosEspecificosSelecionados,
        /// which PopularDadosEspecificosCSV then reads. The blocking check runs last, on the final
        /// list.
        /// </summary>
        private void CarregaValoresDadosEspecificos()
        {
            CarregarCSVDesistidoReavaliado();
            this.PopularDadosEspecificosCSV();
            this.BloquearInsercaoCaracteristicas();
        }

        public void PopularDadosEspecificosCSV()
        {
            // When the re-evaluation scope is present and fewer items are selected than
            // characteristics are listed, the list is replaced with an empty one. This way rows
            // from the earlier selection are not passed back into the rebuild.
            if (dadosEspecificos.Caracteristicas != null && listaEscopos.DadosEspecificosSelecionados.Count < dadosEspecificos.Caracteristicas.Count && EscopoUtil.ContemEscopo(_inspecao.Escopos, ZenvaTro.OIC.Negocio.Properties.Settings.Default.CodEscopoReavaliacao, false))
            {
                dadosEspecificos.Caracteristicas.Clear();
                dadosEspecificos.Caracteristicas = new List<InspecaoVeiculoCaracteristica>();
            }

            // CSVDadosEspecificos builds the characteristics from the inspection and the selected
            // items, receiving the current list, and its result becomes the grid's list.
            dadosEspecificos.Caracteristicas = CSVDadosEspecificos.PopularDadosEspecificosCSV(this._inspecao, listaEscopos.DadosEspecificosSelecionados, dadosEspecificos.Caracteristicas);
        }

        private void BloquearInsercaoCaracteristicas()
        {
            // Only an empty list is turned into null and locked. A list that is already null is
            // left untouched, because the ?. comparison is false for it.
            if (dadosEspecificos.Caracteristicas?.Count == 0)
            {
                dadosEspecificos.Caracteristicas = null;
                dadosEspecificos.BloquearInsercaoExclusao();
            }
        }

    }
}
