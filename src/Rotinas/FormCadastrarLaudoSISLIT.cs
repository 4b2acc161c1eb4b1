/*
 * Runs a form that fills one InspecaoLaudoSISLIT with vehicle, owner, service-order and inspection
 * data, plus tests and photos, then checks it and sends it. On Load, Inicializa creates the object
 * and binds bsInspecao to it and bsVeiculo to its Veiculo. It also fills the lookup combo boxes,
 * starts a background credit query and builds the test tree. Search buttons open dialogs, copy the
 * chosen result into _inspecao, and call ResetBindings so the controls reread the object. The
 * plate and chassis masks are not data-bound; their Validating handlers copy them into Veiculo.
 * Saving runs every validator, then SalvarLaudoSISLIT, exports and opens the stored PDF, saves the
 * photos and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using UGC.Comum.Negocio.Dominio;
using UGC.Comum.Servicos.Entidades;
using UGC.Comum.Servicos.Funcoes;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarLaudoSISLIT : FormConfiguracao
    {
        #region Atributos

        /// <summary>
        /// Created by ConfigurarAutoCompletar. Salvar refreshes it after a successful save, and
        /// only when it is not null.
        /// </summary>
        AutoCompletar _autoCompletar;
        /// <summary>
        /// Stays false until BindingControles has filled every combo box. Filling
        /// cmbObservacaoPadronizada raises SelectedIndexChanged, and AcrescentarObservacao uses
        /// this flag to ignore those events.
        /// </summary>
        bool _carregou;
        /// <summary>
        /// The single object all controls edit. Every search dialog writes into it, and validation
        /// and saving read from it.
        /// </summary>
        InspecaoLaudoSISLIT _inspecao;

        #endregion
       
        #region Construtores
       
        /// <summary>
        /// Only builds the designer controls. Data loading waits for the Load event, so the base
        /// form and its controls already exist by then.
        /// </summary>
        public FormCadastrarLaudoSISLIT()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos de Evento

        private void FormCadastrarLaudoSISLIT_Load(object sender, EventArgs e)
        {
            // Inicializa must finish before focus is set, because it rewrites mskPlaca.Text
            // through BindingControles and InicializarControlesVeiculo.
            Inicializa();
            FocarPrimeiroCampo();
        }
        #endregion

        #region Métodos

        private void Inicializa()
        {
            // Must run first, because BindingControles dereferences _inspecao and
            // _inspecao.Veiculo.
            InicializaObjeto();
            BindingControles();
            ConfigurarAutoCompletar();

            // Set only after every combo box has been filled, so selection events raised during
            // binding do not append observations.
            _carregou = true;
            this.Icon = Controles.Tema.Instancia.Icone;
            btnSalvar.BackgroundImage = Controles.Tema.Instancia.FundoBotaoLogin;
            // Clears the designer's sample text before the background query writes the real
            // figures.
            lblCreditos.Text = String.Empty;

            // Blocks choosing a birth date after today.
            dtpDataNascimento.MaxDate = DateTime.Today;
            PosicionarCampoMascara(this);

            HabilitarIntegracaoOS();

            // Runs on another thread so the credit lookup does not hold up the form opening. The
            // result reaches the label later, or never if no balance comes back.
            VerificaCreditosThread();

            // The groups must be loaded before IniciaArvoreTestes, which decides from
            // _inspecao.GruposTestes whether to show the tree.
            _inspecao.CarregarGruposTestes();
            IniciaArvoreTestes();
        }

        private void FocarPrimeiroCampo()
        {
            // Starts the user on the plate, the key used later to search service orders.
            this.ActiveControl = mskPlaca;
        }

        private void ConfigurarAutoCompletar()
        {
            // Builds the helper inside RodaThreadControles with the three tab pages and an empty
            // list of extra controls.
            RodaThreadControles(() =>
            {
                var abas = new ArrayList() { tbpVeiculo, tbpProprietario, tbpCI };
                var controles = new ArrayList();
                _autoCompletar = new AutoCompletar(abas, controles);
            });
        }

        /// <summary>
        /// Keeps an object already present and creates one only when _inspecao is null.
        /// </summary>
        private void InicializaObjeto()
        {
            if (_inspecao == null)
            {
                _inspecao = new InspecaoLaudoSISLIT();
            }
        }

        private void BindingControles()
        {
            List<BindingSource> bindingSources = new List<BindingSource>()
            {
                 bsInspecao, bsVeiculo
            };
            // Attaches the handlers before DataSource is assigned, so the first binding pass on
            // each source also goes through them.
            foreach (BindingSource bindingSource in bindingSources)
            {
                bindingSource.BindingComplete += new BindingCompleteEventHandler(bs_BindingComplete);
                bindingSource.DataError += new BindingManagerDataErrorEventHandler(bs_DataError);
            }

            bsInspecao.DataSource = _inspecao;
            // Veiculo gets its own binding source, so vehicle fields bind by plain property names
            // such as "Marca" and "PBT".
            bsVeiculo.DataSource = _inspecao.Veiculo;
            // Mono's MaskedTextBox does not take null as its text.
            mskPlaca.Text = (string)_inspecao.Veiculo.Placa ?? String.Empty;
            mskChassi.Text = _inspecao.Veiculo.Chassi ?? String.Empty;
            // RENAVAM is also bound through bsInspecao. This line only keeps the mask from
            // receiving null.
            mskRenavam.Text = _inspecao.RENAVAM ?? String.Empty;

            cmbTipoVeiculo.DataSource = TipoVeiculo.BuscarTodos();
            cmbTipoVeiculo.ValueMember = "Nome";

            cmbEspecie.DataSource = Especie.BuscarTodos();
            cmbEspecie.ValueMember = "Nome";

            cmbCor.DataSource = Cor.BuscarTodos();
            cmbCor.ValueMember = "Nome";

            cmbCombustivel.DataSource = Combustivel.BuscarTodos();
            cmbCombustivel.ValueMember = "Nome";

            cmbCarrocaria.DataSource = Carrocaria.BuscarTodos();
            cmbCarrocaria.ValueMember = "Nome";

            // Drops UF entries whose Nome is empty from the vehicle list. cmbUF below keeps the
            // full list.
            cmbUFVeiculo.DataSource = UF.BuscarTodos().Where(u => u.Nome.Length > 0).ToList();
            cmbUFVeiculo.ValueMember = "Sigla";

            cmbCategoriaVeiculo.DataSource = CategoriaVeiculo.BuscarTodos();
            cmbCategoriaVeiculo.ValueMember = "Nome";

            // Must follow the fills above, because it selects items in the lists just assigned.
            InicializarControlesVeiculo();

            cmbUF.DataSource = UF.BuscarTodos();
            cmbUF.ValueMember = "Sigla";
            // Assigning DataSource and SelectedItem raises cmbUF_SelectedIndexChanged, which loads
            // the matching municipalities into cmbMunicipioProprietario.
            cmbUF.SelectedItem = _inspecao.UF;

            cmbInspetor.DataSource = Usuario.ListarUsuarioPortalInspetor();
            cmbInspetor.DisplayMember = "Nome";
            cmbInspetor.ValueMember = "Codigo";
            // SelectedValue is matched against Codigo. ValidarSISLIT rejects the form while the
            // bound Inspetor is still null.
            cmbInspetor.SelectedValue = -1;

            cmbResponsavelTecnico.DataSource = Usuario.ListarUsuarioPortalRT();
            cmbResponsavelTecnico.DisplayMember = "Nome";
            cmbResponsavelTecnico.ValueMember = "Codigo";
            cmbResponsavelTecnico.SelectedValue = -1;

            cmbObservacaoPadronizada.DataSource = Observacao.BuscarTodos().ToList();
            cmbObservacaoPadronizada.ValueMember = "Titulo";
            // Leaves no observation selected, so the first real pick raises SelectedIndexChanged
            // and gets appended.
            cmbObservacaoPadronizada.SelectedItem = null;

            // Hands the photo control the certificate kind, the current photos and the inspection
            // code.
            ucFotos.InicializaUGC(ZenvaTro.OIC.Negocio.Enums.Certificado.LaudoSISLIT, _inspecao.Fotos, _inspecao.Codigo, true);
        }

        /// <summary>
        /// Runs on the worker thread from VerificaCreditosThread. Only the label update goes
        /// through RodaThreadControles. A null balance leaves the label hidden.
        /// </summary>
        void VerificaCreditos()
        {
            var saldoEmpresa = InspecaoLaudoSISLIT.ObterSaldoPrePago();
            if (saldoEmpresa != null)
            {
                RodaThreadControles(() =>
                {
                    if (saldoEmpresa.QuantidadeDisponivel.HasValue)
                    {
                        // Overwrites the label text. The matrix balance below is appended to it.
                        lblCreditos.Text = string.Format("Créditos UGC: {0}", saldoEmpresa.QuantidadeDisponivel);
                        lblCreditos.Visible = true;
                    }

                    if (saldoEmpresa.SaldoMatriz.HasValue)
                    {
                        // Appends the balance with two decimals in the current culture. With 15
                        // credits and 123.4, the text reads "Créditos UGC: 15 Saldo Matriz R$:
                        // 123.40". Without the credit count, the text starts with a space.
                        lblCreditos.Text += string.Format(" Saldo Matriz R$: {0:0.00}", saldoEmpresa.SaldoMatriz);
                        lblCreditos.Visible = true;
                    }

                });
            }
        }

        void VerificaCreditosThread()
        {
            Paralelo.RodaEmThread(VerificaCreditos, null, null);
        }

        /// <summary>
        /// Rebinds bsVeiculo to the current Veiculo and re-selects every lookup from its values.
        /// Called from binding and again after the previous-data dialog may have changed the
        /// vehicle.
        /// </summary>
        private void InicializarControlesVeiculo()
        {
            bsVeiculo.DataSource = _inspecao.Veiculo;
            // Passing true also refreshes the property metadata, so bindings reread every field of
            // the vehicle object.
            bsVeiculo.ResetBindings(true);

            cmbTipoVeiculo.SelectedItem = _inspecao.Veiculo.Tipo;
            cmbEspecie.SelectedItem = _inspecao.Veiculo.Especie;
            cmbCor.SelectedItem = _inspecao.Veiculo.Cor;
            cmbCombustivel.SelectedItem = _inspecao.Veiculo.Combustivel;
            cmbCarrocaria.SelectedItem = _inspecao.Veiculo.Carrocaria;
            cmbUFVeiculo.SelectedItem = _inspecao.Veiculo.UF;
            cmbCategoriaVeiculo.SelectedItem = _inspecao.Veiculo.Categoria;
            // Placa converts to string for the empty test, and its Valor is written into the mask.
            // A null plate clears the mask instead.
            mskPlaca.Text = string.IsNullOrEmpty(_inspecao.Veiculo.Placa) ? String.Empty : _inspecao.Veiculo.Placa.Valor;
            mskChassi.Text = _inspecao.Veiculo.Chassi ?? String.Empty;
        }

        private void HabilitarIntegracaoOS()
        {
            txtOS.Enabled = false;
            btnOS.Visible = true;
        }

        /// <summary>
        /// Runs on Validating and never sets Cancel, so focus can always leave the field. Empty or
        /// invalid text clears Veiculo.Placa to null, which BuscarDadosOS then treats as no plate.
        /// </summary>
        private void ValidarPlaca()
        {
            if ((String.IsNullOrEmpty(mskPlaca.Text)))
            {
                errorProvider1.SetError(mskPlaca, String.Empty);
                _inspecao.Veiculo.Placa = null;
            }
            else if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                errorProvider1.SetError(mskPlaca, "Número de placa inválida");
                _inspecao.Veiculo.Placa = null;
            }
            else
            {
                errorProvider1.SetError(mskPlaca, String.Empty);
                _inspecao.Veiculo.Placa = mskPlaca.Text;
            }
        }

        private void ValidarChassi()
        {
            // Trimmed before the checks, so a chassis of spaces only counts as empty and stores
            // null.
            var chassi = mskChassi.Text.Trim();

            if ((String.IsNullOrEmpty(chassi)))
            {
                errorProvider1.SetError(mskChassi, String.Empty);
                _inspecao.Veiculo.Chassi = null;
            }
            else if (!NumeroChassi.Validar(chassi))
            {
                errorProvider1.SetError(mskChassi, "Número de chassi inválido");
                _inspecao.Veiculo.Chassi = null;
            }
            else
            {
                errorProvider1.SetError(mskChassi, String.Empty);
                _inspecao.Veiculo.Chassi = chassi;
            }
        }

        /// <summary>
        /// Shared by btnMarcaModelo and button2.
        /// </summary>
        private void BuscarMarcaModelo()
        {
            var formMarcaModelo = new FormMarcaModelo(true);
            formMarcaModelo.ShowDialog();
            // A Codigo of -1 from the dialog is treated as no selection, so the current brand and
            // model are kept.
            if (formMarcaModelo.DialogResult == DialogResult.OK && formMarcaModelo.MarcaModelo.Codigo != -1)
            {
                _inspecao.Veiculo.Marca = formMarcaModelo.MarcaModelo;
                bsVeiculo.ResetBindings(true);
            }
        }

        private void ConsultarDadosAnteriores()
        {
            // The dialog receives the previous and current vehicle objects. Whatever it does, the
            // vehicle controls are resynced afterwards, even on cancel.
            var csvVeiculo = new FormCadastrarCSVVeiculo(null, _inspecao.VeiculoAnterior, _inspecao.Veiculo);
            csvVeiculo.ShowDialog();
            InicializarControlesVeiculo();
        }

        private void BuscarBairro()
        {
            // SelectedValue is the municipality Nome, because CarregaMunicipio sets ValueMember to
            // "Nome". With no municipality chosen, the dialog opens without a filter.
            FormBairro formBuscarBairro = cmbMunicipioProprietario.SelectedValue == null ? new FormBairro() : new FormBairro(cmbMunicipioProprietario.SelectedValue.ToString());
            formBuscarBairro.ShowDialog();
            if (formBuscarBairro.DialogResult == DialogResult.OK)
            {
                _inspecao.Bairro = formBuscarBairro.Bairro;
                bsInspecao.ResetBindings(false);
                // After a pick, focus moves past the address fields to the phone, with the caret
                // at the end of its text.
                mskTelefone.Focus();
                mskTelefone.Select(mskTelefone.Text.Length, 0);
            }
        }

        private void BuscarDadosOS()
        {
            // Needs a plate or a chassis. Both come from the Veiculo fields set by the Validating
            // handlers, not from the raw mask text.
            if (!string.IsNullOrEmpty(_inspecao.Veiculo.Placa) || !string.IsNullOrEmpty(_inspecao.Veiculo.Chassi))
            {
                List<OrdemServico> dados = null;
                var placa = _inspecao.Veiculo.Placa;
                var chassi = (NumeroChassi)_inspecao.Veiculo.Chassi;

                // Searches by one key only: a plate wins and the chassis is dropped. For example,
                // plate ABC1234 with a chassis also set searches by plate alone.
                if (!string.IsNullOrEmpty(placa))
                    chassi = null;
                else if (!string.IsNullOrEmpty(chassi))
                    placa = null;


                // ExecutaMetodo runs the lookup under the given progress message. dados stays null
                // if the call does not assign it.
                ExecutaMetodo("Consultando ordens de serviço do veículo", () => { dados = OrdemServico.ListarOrdemServicoVeiculo(placa, chassi, false); });

                OrdemServico osSelecionada = null;

                // When the parameter is on and no order exists, the user is offered a new order
                // instead. Otherwise the list form opens, even with an empty list.
                if (Parametro.Instancia.PagarOSAposEmissaoLaudo && (dados == null || dados.Count == 0))
                {
                    var novaOS = new FormNovaOS(placa, chassi);
                    novaOS.ShowDialog();
                    if (novaOS.DialogResult == DialogResult.OK)
                    {
                        osSelecionada = novaOS.Saida;
                    }
                }
                else
                {
                    var formOS = new FormOrdemServico(dados, placa, chassi);
                    formOS.ShowDialog();
                    if (formOS.DialogResult == DialogResult.OK)
                    {
                        osSelecionada = formOS.Saida;
                    }
                }

                if (osSelecionada != null)
                {
                    // Copies the chosen order into the inspection, then refreshes the bound
                    // fields.
                    _inspecao.CopiarOrdemServico(osSelecionada);
                    bsInspecao.ResetBindings(false);
                }
                // Focus moves to the invoice number whether or not an order was chosen.
                this.ActiveControl = txtNF;
            }
            else
            {
                Dialogo.MostraAlerta("Veículo não identificado por placa ou chassi!");
            }
        }

        private void BuscaDadosProprietario()
        {
            FormCliente formCliente;
            // Picks the search filter in order: CPF first, then CNPJ, then name, and with none of
            // them an unfiltered search. The name is passed along with whichever document is used.
            if (!string.IsNullOrEmpty(mskCPF.Text))
            {
                formCliente = new FormCliente(txtProprietario.Text, mskCPF.Text, null);
            }
            else if (!string.IsNullOrEmpty(mskCNPJ.Text))
            {
                formCliente = new FormCliente(txtProprietario.Text, null, mskCNPJ.Text);
            }
            else if (!string.IsNullOrEmpty(txtProprietario.Text))
            {
                formCliente = new FormCliente(txtProprietario.Text, null, null);
            }
            else
            {
                formCliente = new FormCliente();
            }
            formCliente.ShowDialog();
            if (formCliente.DialogResult == DialogResult.OK)
            {
                // Copies the chosen client into the inspection's owner fields, then refreshes
                // every control bound to bsInspecao.
                _inspecao.CopiarCliente(formCliente.Cliente);

                bsInspecao.ResetBindings(false);

                grpVeiculo.Focus();
            }
        }

        private void BuscaDadosCEP()
        {
            FormConsultaCEP formConsultaCEP = new FormConsultaCEP(mskCEP.Text);
            formConsultaCEP.ShowDialog();
            if (formConsultaCEP.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // ManterEndereco tells CopiarCEP whether to keep the typed street address, and
                // also decides where focus goes next.
                _inspecao.CopiarCEP(formConsultaCEP.Logradouro, formConsultaCEP.ManterEndereco);

                Control control = formConsultaCEP.ManterEndereco ? mskTelefone : (Control)txtEndereco;
                control.Focus();
                // MaskedTextBox is not a TextBox subclass, so when focus goes to mskTelefone this
                // cast yields null and the caret is left alone. Only txtEndereco gets its caret
                // moved to the end.
                TextBox textBox = control as TextBox;
                if (textBox != null)
                    textBox.Select(control.Text.Length, 0);
                bsInspecao.ResetBindings(false);
            }
        }

        private void SemEndereco()
        {
            // The object fills its own placeholder address. ValidarProprietario skips the number
            // and district checks when Endereco equals InspecaoLaudoSISLIT.EnderecoNaoNecessario.
            _inspecao.SemEndereco();
            bsInspecao.ResetBindings(false);
        }

        private void AcrescentarObservacao()
        {
            // Selecting the same entry again raises no SelectedIndexChanged, so one pick appends
            // its text once.
            if (_carregou && cmbObservacaoPadronizada.SelectedItem != null)
            {
                _inspecao.AcrescentaObservacao((Observacao)cmbObservacaoPadronizada.SelectedItem);
                bsInspecao.ResetBindings(false);

                this.ActiveControl = txtObservacao;
                // Places the caret after the appended text and scrolls it into view.
                txtObservacao.Select(txtObservacao.Text.Length, 0);
                txtObservacao.ScrollToCaret();
            }
        }

        private void IniciaArvoreTestes()
        {
            // With no test groups, the tree is hidden but still initialised with an empty list, so
            // later reads of arvoreTeste1.Saida have a defined source.
            if (_inspecao.GruposTestes == null)
            {
                arvoreTeste1.Visible = false;
                arvoreTeste1.Inicializa(new List<GrupoTeste>(), _inspecao.Todos, true, String.Empty);
            }
            else
            {
                arvoreTeste1.Visible = true;
                arvoreTeste1.Inicializa(_inspecao.GruposTestes, _inspecao.Todos, true, String.Empty);
            }
        }

        private bool ValidaFormulario()
        {
            // Pulls the tests and photos into _inspecao first, because later checks and the save
            // read them from there.
            _inspecao.CarregaTestes(arvoreTeste1.Saida);
            _inspecao.Fotos = ucFotos.GetFotos();
            errorProvider1.Clear();

            // Uses the non-short-circuit & so every validator runs and marks all of its bad fields
            // at once, instead of stopping at the first failure.
            var veiculo = ValidarIdentificacaoVeiculo() & ValidarCaracteristicasVeiculo();

            var proprietario = ValidarOS() & ValidarProprietario();
            var sislit = ValidarSISLIT();

            var fotos = ValidarFotos();

            var valido = proprietario & veiculo & fotos & sislit;

            if (!valido)
            {
                var tabPage = tabControl1.SelectedTab;

                // Shows one tab, in a fixed priority. For example, failing owner and photos opens
                // the Proprietario tab.
                if (!veiculo)
                    tabPage = tbpVeiculo;
                else if (!proprietario)
                    tabPage = tbpProprietario;
                else if (!sislit)
                    tabPage = tbpCI;
                else if (!fotos)
                    tabPage = tbpFotos;

                tabControl1.SelectTab(tabPage);

                Dialogo.MostraAlerta("Verifique o preenchimento do formulário!");
            }
            return valido;
        }

        private bool ValidarSISLIT()
        {
            var validoSISLIT = true;

            #region Campos de Inspecao

            // Drops the time of day before comparing, so only the date must fall between
            // Banco.DataMinima and Banco.DataMaxima.
            DateTime dataInspecao = new DateTime(_inspecao.DataInspecao.Year, _inspecao.DataInspecao.Month, _inspecao.DataInspecao.Day);
            if (dataInspecao < Banco.DataMinima || dataInspecao > Banco.DataMaxima)
            {
                validoSISLIT = false;
                this.errorProvider1.SetError(dtpInspecao, "A data da inspeção deve estar compreendida entre " + Banco.DataMinima.ToShortDateString() + " e " + Banco.DataMaxima.ToShortDateString());
            }

            // txtObservacao accepts up to 2000 characters, so this is the check that limits the
            // saved text to 1000.
            if (!string.IsNullOrEmpty(_inspecao.Observacao) && _inspecao.Observacao.Length > 1000)
            {
                validoSISLIT = false;
                this.errorProvider1.SetError(txtObservacao, "A observação deve conter no máximo 1000 caracteres.");
            }

            if (_inspecao.Inspetor is null)
            {
                validoSISLIT = false;
                this.errorProvider1.SetError(cmbInspetor, "Selecione o inspetor.");
            }

            if(_inspecao.ResponsavelTecnico is null)
            {
                validoSISLIT = false;
                this.errorProvider1.SetError(cmbResponsavelTecnico, "Selecione o responsável técnico.");
            }

            #endregion

            return validoSISLIT;
        }

        private bool ValidarFotos()
        {
            // Delegates to the photo control. It marks its own errors on errorProvider1 and
            // receives the inspection's Conforme flag.
            return ucFotos.Validar(errorProvider1, _inspecao.Conforme, 0, 40, false, true);
        }

        private bool ValidarIdentificacaoVeiculo()
        {
            bool validoIdentificacaoVeiculo = true;
            // Reads the mask text directly, not Veiculo.Placa, so the check applies even if
            // Validating never fired for the field.
            if (!NumeroPlaca.Validar(mskPlaca.Text))
            {
                validoIdentificacaoVeiculo = false;
                errorProvider1.SetError(mskPlaca, "Digite uma Placa contendo apenas letras e números.");
            }
            if (!NumeroChassi.Validar(mskChassi.Text))
            {
                validoIdentificacaoVeiculo = false;
                errorProvider1.SetError(mskChassi, "Digite um chassi contendo apenas letras e números, sendo no mínimo 3 e no máximo 21 caracteres.");
            }
            if (!NumeroRENAVAM.Validar(mskRenavam.Text))
            {
                validoIdentificacaoVeiculo = false;
                errorProvider1.SetError(mskRenavam, "Digite um número de Renavam válido.");
            }
            return validoIdentificacaoVeiculo;
        }

        private bool ValidarCaracteristicasVeiculo()
        {
            bool validoCaracteristicasVeiculo = true;
            // txtMarcaModelo is a Label bound to Veiculo.Marca, so its text is empty when no brand
            // and model has been chosen.
            if (String.IsNullOrEmpty(txtMarcaModelo.Text))
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(txtMarcaModelo, "Informe a Marca e Modelo do veículo");
            }
            if (cmbTipoVeiculo.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbTipoVeiculo, "Selecione o tipo de veículo.");
            }
            if (cmbCarrocaria.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbCarrocaria, "Selecione a carroçaria de veículo.");
            }
            if (cmbCategoriaVeiculo.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbCategoriaVeiculo, "Selecione a categoria do veículo.");
            }
            if (cmbEspecie.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbEspecie, "Selecione a espécie do veículo.");
            }
            if (cmbCombustivel.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbCombustivel, "Selecione o combustível do veículo.");
            }
            if (cmbCor.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbCor, "Selecione a cor do veículo.");
            }
            if (cmbUFVeiculo.SelectedItem == null)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(cmbUFVeiculo, "Selecione a UF do veículo.");
            }
            // A zero year means the field was never filled in.
            if (nudAnoModelo.Value == 0)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(nudAnoModelo, "Digite o ano do modelo.");
            }
            if (nudAnoFabricacao.Value == 0)
            {
                validoCaracteristicasVeiculo = false;
                errorProvider1.SetError(nudAnoFabricacao, "Digite o ano de fabricação.");
            }

            return validoCaracteristicasVeiculo;
        }

        private bool ValidarOS()
        {
            bool validoOS = true;
            long numeroNF;
            if (String.IsNullOrEmpty(_inspecao.NumeroOS))
            {
                // In this form btnOS is always visible and txtOS disabled
                // (HabilitarIntegracaoOS), so the mark lands on the search button.
                var control = btnOS.Visible ? (Control)btnOS : txtOS;
                validoOS = false;
                errorProvider1.SetError(control, "Digite/Selecione a Ordem de Serviço.");
            }
            if (_inspecao.ValorNF <= 0)
            {
                validoOS = false;
                errorProvider1.SetError(nudValorNF, "Valor da Nota Fiscal deve ser informado.");
            }
            // The invoice number must parse as a long and be nonzero. For example, "00" parses to
            // 0 and is rejected, and "12A" fails to parse.
            if (String.IsNullOrEmpty(_inspecao.NumeroNF) || !long.TryParse(_inspecao.NumeroNF, out numeroNF) || numeroNF == 0)
            {
                validoOS = false;
                errorProvider1.SetError(txtNF, "Número da Nota Fiscal deve ser informado e apenas com dígitos.");
            }
            return validoOS;
        }

        private bool ValidarProprietario()
        {
            var validoProprietario = true;
            #region Campos de Proprietario
            if (String.IsNullOrEmpty(_inspecao.Proprietario))
            {
                validoProprietario = false;
                errorProvider1.SetError(txtProprietario, "Digite o proprietário.");
            }
            // Exactly one of CPF or CNPJ is required. Both filled or both empty puts the error on
            // the CNPJ box.
            if ((!String.IsNullOrEmpty(_inspecao.CPF) && !String.IsNullOrEmpty(_inspecao.CNPJ)) ||
                (String.IsNullOrEmpty(_inspecao.CPF) && String.IsNullOrEmpty(_inspecao.CNPJ)))
            {
                validoProprietario = false;
                errorProvider1.SetError(mskCNPJ, "Digite obrigatoriamente o CPF ou o CNPJ!");
            }
            else if (!String.IsNullOrEmpty(_inspecao.CPF))
            {
                if (!NumeroCPF.Validar(_inspecao.CPF))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(mskCPF, "Digite um CPF válido.");
                }
            }
            else if (!String.IsNullOrEmpty(_inspecao.CNPJ))
            {
                if (!NumeroCNPJ.Validar(_inspecao.CNPJ))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(mskCNPJ, "Digite um CNPJ válido.");
                }

            }
            // An RG is not allowed alongside a CNPJ. With a CPF, an RG is required, must be at
            // least 5 characters and must pass AlfanumericoSemAcento.
            if (!String.IsNullOrEmpty(_inspecao.RG) && !String.IsNullOrEmpty(_inspecao.CNPJ))
            {
                validoProprietario = false;
                errorProvider1.SetError(txtRG, "RG deve ser informado apenas para pessoa física.");
            }
            else if (!String.IsNullOrEmpty(_inspecao.CPF))
            {
                if (String.IsNullOrEmpty(_inspecao.RG))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(txtRG, "Digite o RG da pessoa.");
                }
                else if (_inspecao.RG.Length < 5)
                {
                    validoProprietario = false;
                    errorProvider1.SetError(txtRG, "RG deve conter no mínimo 5 caracteres.");
                }
                else if (!AlfanumericoSemAcento.Validar(_inspecao.RG))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(txtRG, "RG contém caracteres inválidos.");
                }
            }
            // Number and district are only required for a real address. An empty address, or the
            // placeholder set by SemEndereco in any letter case, skips both checks.
            if (!String.IsNullOrEmpty(_inspecao.Endereco) && _inspecao.Endereco.ToUpper() != InspecaoLaudoSISLIT.EnderecoNaoNecessario)
            {
                if (String.IsNullOrEmpty(_inspecao.NumeroEndereco))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(txtNumeroEndereco, "Digite o número do endereço.");
                }
                if (String.IsNullOrEmpty(_inspecao.Bairro))
                {
                    validoProprietario = false;
                    errorProvider1.SetError(txtBairroProprietario, "Digite o bairro.");
                }
            }

            if (_inspecao.Municipio == null)
            {
                validoProprietario = false;
                errorProvider1.SetError(cmbMunicipioProprietario, "Selecione o município do proprietário.");
            }

            // The phone is optional and only validated when present.
            if (!String.IsNullOrEmpty(_inspecao.Telefone) && !NumeroTelefone.Validar(_inspecao.Telefone))
            {
                validoProprietario = false;
                errorProvider1.SetError(mskTelefone, "Digite um telefone com 10 dígitos");
            }

            if (!String.IsNullOrEmpty(_inspecao.Email))
            {
                string[] emails = _inspecao.Email.Split(';');
                foreach (string email in emails)
                {
                    if (!EnderecoEmail.Validar(email))
                    {
                        validoProprietario = false;
                        errorProvider1.SetError(txtEmail, "Digite um endereço de e-mail válido.");
                    }
                }
            }

            #endregion
            return validoProprietario;
        }

        void Salvar()
        {
            // Nothing is sent unless every validator passes. ValidaFormulario has already shown
            // the alert and switched tabs on failure.
            if (ValidaFormulario())
            {
                ExecutaMetodo("Enviando Certificado para o SISLIT", () =>
                {
                    _inspecao.SalvarLaudoSISLIT();
                });

                // Reads _inspecao.Codigo after SalvarLaudoSISLIT, then fetches the stored PDF
                // before the photos are saved under the same code.
                Imprimir(_inspecao.Codigo);
                ucFotos.SalvarFoto(_inspecao.Codigo);

                if (_autoCompletar != null) _autoCompletar.Atualizar();

                // The form closes after a save even when the PDF export in SalvarCertificado
                // failed, since that failure is only reported as an alert.
                Close();
            }
        }

        void SalvarCertificado(byte[] laudo)
        {
            var caminho = ObterCaminhoSalvarCertificado("Escolha a pasta para salvar o Documento.");

            // If no folder is chosen, nothing is exported.
            if (!string.IsNullOrEmpty(caminho))
            {
                // Builds the file name from the code and the laudo number. For example, folder
                // C:\Laudos, code 42 and number 123 give C:\Laudos\42-CertificadoSISLIT123.pdf.
                caminho = string.Format(@"{0}\{1}-CertificadoSISLIT{2}.pdf", caminho, _inspecao.Codigo, _inspecao.NumeroLaudo);

                try
                {
                    Adobe.Exportar(caminho, laudo);
                    Adobe.Abrir(caminho);
                }
                catch
                {
                    Dialogo.MostraAlerta("Erro na visualização do Certificado. Para imprimir, acesse o menu Consultas > Consultar Laudo SISLIT.");
                }
            }
        }

        void Imprimir(int codigoInspecao)
        {
            // Loads the stored laudo by inspection code and hands its bytes to SalvarCertificado.
            var laudo = InspecaoLaudoSISLIT.Obter(codigoInspecao);
            SalvarCertificado(laudo.Binario);
        }
        #endregion

        #region Métodos de Eventos

        #region Button
       
       
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }
       
        #endregion

        #region MaskedTextBox
        
        private void mskPlaca_Validating(object sender, CancelEventArgs e)
        {
            ValidarPlaca();
        }

        private void mskChassi_Validating(object sender, CancelEventArgs e)
        {
            ValidarChassi();
        }

        #endregion

        #region Eventos MarcaModelo

        private void btnMarcaModelo_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void btnDadosOriginais_Click(object sender, EventArgs e)
        {
            ConsultarDadosAnteriores();
        }

        private void btnProprietario_Click(object sender, EventArgs e)
        {
            BuscaDadosProprietario();
        }
       
        #endregion

        private void btnCep_Click(object sender, EventArgs e)
        {
            BuscaDadosCEP();
        }

        private void lnkSemEndereco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SemEndereco();
        }

        private void cmbUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the list is being replaced or nothing is selected, so
            // municipalities load only for a real UF Sigla.
            if (cmbUF.SelectedValue != null)
            {
                CarregaMunicipio(cmbUF.SelectedValue.ToString(), cmbMunicipioProprietario);
            }
        }

        private void CarregaMunicipio(string siglaUF, ComboBox cmbMunicipio)
        {
            // Replaces the municipality list for the chosen UF and clears its selection, so
            // changing the UF also empties the chosen municipality.
            cmbMunicipio.DataSource = Municipio.BuscarTodosUF(siglaUF);
            cmbMunicipio.ValueMember = "Nome";
            cmbMunicipio.SelectedItem = null;
        }

        private void btnBuscarBairroProprietarioAtual_Click(object sender, EventArgs e)
        {
            BuscarBairro();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            BuscarMarcaModelo();
        }

        private void btnOS_Click(object sender, EventArgs e)
        {
            BuscarDadosOS();
        }

        private void cmbObservacaoPadronizada_SelectedIndexChanged(object sender, EventArgs e)
        {
            AcrescentarObservacao();
        }

        #endregion
    }
}
