/*
 * UI tests that drive FormCadastrarCI, the inspection report (RI) screen, through its named
 * controls, much as a user would. Each test types into controls and calls ValidateChildren so the
 * form takes in the values. For every dialog a step will open, the test registers an answer with
 * tela.Responder before the click that opens it. It then checks the ErrorProvider texts, the
 * messages gathered in tela.Mensagens, the selected tab and the RI read back with
 * InspecaoCI.Obter. Preencher builds a complete RI with one non-conformity on the screen, while
 * Guardar saves an earlier RI through the business classes so that the searches have something to
 * find.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Tests
{
    public class FormCadastrarCITests
    {
        /// <summary>
        /// The constraint is class rather than Control, so the same lookup can also return
        /// ErrorProvider, ToolStripButton and ToolStripMenuItem, which are not controls.
        /// </summary>
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        private static void Aba(Form form, string aba)
        {
            // Setting SelectedTab raises the TabControl's selection events, so the form runs
            // whatever it does on a tab change; tests rely on this, for example when they read
            // ri.Conforme only after moving to tbpObs.
            C<TabControl>(form, "tabControl1").SelectedTab = C<TabPage>(form, aba);
        }

        private static void Escolher(ComboBox combo, string texto)
        {
            // GetItemText applies the combo's DisplayMember, so items that are objects match on
            // the text the user sees; if no item matches, FindIndex gives -1 and the selection is
            // cleared without an error.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => combo.GetItemText(i) == texto);
        }

        private static object Campo(object objeto, string nome)
        {
            // GetField with NonPublic only sees fields declared on that exact type, so the loop
            // climbs the base types; if no type in the chain declares the field, tipo becomes null
            // and the next GetField call throws, failing the test.
            for (var tipo = objeto.GetType(); ; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic);
                if (campo != null)
                {
                    return campo.GetValue(objeto);
                }
            }
        }

        private static string Erro(Form form, string campo)
        {
            // An empty string means no error is set on that control, which is how the tests check
            // that a rule was met after a correction.
            return C<ErrorProvider>(form, "errorProvider1").GetError(C<Control>(form, campo));
        }

        private static InspecaoCI Inspecao(Form form)
        {
            // _inspecao is a non-public instance property of the form, so it is read by
            // reflection; tests use it to check model state that the screen does not show, such as
            // Opacidade.Media, GNV or Sinistro.
            return (InspecaoCI)form.GetType().GetProperty("_inspecao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Answers the next dialog with the first row of its grid and its Selecionar button.
        private static void Selecionar(Tela tela, string grade)
        {
            tela.Responder(dialogo =>
            {
                var grid = C<DataGridView>(dialogo, grade);
                // Moving CurrentCell to the first cell makes the first row the current one, which
                // is the row btnSelecionar acts on.
                grid.CurrentCell = grid[0, 0];
                C<Button>(dialogo, "btnSelecionar").PerformClick();
            });
        }

        // Answers the next printing dialog, keeping the text of its report.
        private static void Imprimir(Tela tela, System.Collections.Generic.List<string> impressos)
        {
            tela.Responder(dialogo =>
            {
                // Each entry is the dialog title followed by the report text, so tests can check
                // both which document was printed and what it says; closing the dialog lets the
                // save go on.
                impressos.Add(dialogo.Text + ": " + C<ReportViewer>(dialogo, "rptViewer").Text);
                dialogo.Close();
            });
        }

        /// <summary>
        /// Fills a new RI as a user does: vehicle with the make/model dialog, owner, a new service
        /// order, inspector, technical lead, scope, the SISLIT checklist with one failed test, the
        /// standard observation and a procedure.
        /// </summary>
        private static void Preencher(Tela tela, FormCadastrarCI form, string placa = "QWE1R23")
        {
            C<MaskedTextBox>(form, "mskPlaca").Text = placa;
            C<MaskedTextBox>(form, "mskChassi").Text = "9BWZZZ377VT009999";
            // The make/model answer is registered before btnMarcaModelo is clicked, because that
            // click is what opens the dialog.
            Selecionar(tela, "grdMarcasModelos");
            Tela.Clicar(C<Button>(form, "btnMarcaModelo"));
            Escolher(C<ComboBox>(form, "cmbTipoVeiculo"), "Automóvel");
            Escolher(C<ComboBox>(form, "cmbEspecie"), "Passageiro");
            Escolher(C<ComboBox>(form, "cmbCor"), "Prata");
            Escolher(C<ComboBox>(form, "cmbCombustivel"), "Álcool/Gasolina");
            Escolher(C<ComboBox>(form, "cmbCarrocaria"), "Não aplicável");
            Escolher(C<ComboBox>(form, "cmbUFVeiculo"), "SP");
            C<NumericUpDown>(form, "nudAnoFabricacao").Value = 2020;
            C<NumericUpDown>(form, "nudAnoModelo").Value = 2021;
            // ValidateChildren raises the validation events of the form's child controls, so the
            // form reads what was typed, as it would when focus leaves each field.
            form.ValidateChildren();

            Aba(form, "tbpProprietario");
            var proprietario = C<UserControl>(form, "proprietario1");
            C<TextBox>(proprietario, "txtNome").Text = "JOAO DA SILVA";
            // This CPF passes NumeroCPF.Validar: first check digit,
            // 5·10+2·9+9·8+9·7+8·6+2·5+2·4+4·3+7·2 = 295, and 295 mod 11 = 9, giving 11−9 = 2; the
            // second sum, over the nine digits plus 2 with weights 11 to 2, is 347, remainder 6,
            // giving 5.
            C<TextBox>(proprietario, "txtCPF").Text = "529.982.247-25";
            // btnOS opens the service-order dialog; this answer fills the client, invoice number
            // and value and saves, so the RI is tied to a new order whose number starts with
            // "OS-".
            tela.Responder(dialogo =>
            {
                C<TextBox>(dialogo, "txtCliente").Text = "JOAO DA SILVA";
                C<TextBox>(dialogo, "txtNumeroNF").Text = "777";
                C<NumericUpDown>(dialogo, "nudValor").Value = 150;
                C<Button>(dialogo, "btnSalvar").PerformClick();
            });
            Tela.Clicar(C<Button>(form, "btnOS"));

            Aba(form, "tbpCI");
            Escolher(C<ComboBox>(form, "cmbEscopoAcreditacao"), "Segurança veicular");
            Escolher(C<ComboBox>(form, "cmbInspetor"), "Carlos Pereira");
            Escolher(C<ComboBox>(form, "cmbResponsavelTecnico"), "Ana Ribeiro");
            Escolher(C<ComboBox>(form, "cmbChecklist"), "Laudo SISLIT");
            form.ValidateChildren();
            Aba(form, "tbpInconformidade");
            // Checking the first test under the first item records one non-conformity; NovoRI...
            // asserts the saved RI is not conforming because of it, and RIConforme... unchecks it.
            C<TreeView>(C<UserControl>(form, "arvoreTeste1"), "treeView1").Nodes[0].Nodes[0].Nodes[0].Checked = true;

            Aba(form, "tbpObs");
            // Choosing the brake-system standard observation puts in the text whose absence
            // SalvarComCamposErrados... later causes by overwriting txtObservacao.
            Escolher(C<ComboBox>(form, "cmbObservacaoPadronizada"), "Sistema de freios");
            Escolher(C<ComboBox>(form, "cmbProcedimento"), "PI-01 Inspeção visual");
            form.ValidateChildren();
        }

        /// <summary>
        /// A complete conforming RI of the plate, saved as the screen saves one.
        /// </summary>
        private static InspecaoCI Guardar(string placa)
        {
            // The RI is built and saved directly through the business classes, not the screen, so
            // searches by plate (service orders, original data, reinspection) have a previous
            // record to return.
            var ri = new InspecaoCI { NumeroOS = "OS-1004", Procedimentos = "Inspeção visual.", Observacao = "Sistema de freios inspecionado e aprovado." };
            ri.Veiculo = new InspecaoVeiculo { Placa = placa, Chassi = "9BWZZZ377VT004251", Marca = MarcaModelo.BuscarTodos()[0], Tipo = TipoVeiculo.BuscarTodos()[0], Especie = Especie.BuscarTodos()[0],
                Cor = Cor.BuscarTodos()[0], Combustivel = Combustivel.BuscarTodos()[0], Carrocaria = Carrocaria.BuscarTodos()[0], UF = UF.BuscarTodos()[3], AnoFabricacao = 2015, AnoModelo = 2016 };
            // The first client found for "MARIA"; later tests expect its name, MARIA APARECIDA DOS
            // SANTOS, in the owner control after a search.
            ri.Proprietario = Cliente.Buscar("MARIA", null, null)[0];
            ri.Inspetor = Usuario.ListarUsuarioPortalInspetor()[1];
            ri.ResponsavelTecnico = Usuario.ListarUsuarioPortalRT()[0];
            ri.EscopoAcreditacao = EscopoAcreditacao.BuscarTodosCI(true)[0];
            ri.CheckList = Checklist.BuscarTodos()[0];
            // Reinspection reads this 0.8 average back into the new RI; the edit test opens this
            // RI as code 1.
            ri.Opacidade = new InspecaoOpacidade { Media = 0.8m, Limite = 1.7m };
            ri.Grava();
            return ri;
        }

        [Fact]
        public void NovoRIGuardaComNovoCodigoEFotosFechaEImprime()
        {
            using (var tela = new Tela())
            {
                // Not in a using block, because a successful save closes and disposes the form,
                // which the test asserts.
                var form = new FormCadastrarCI();
                form.Show();
                Preencher(tela, form);
                // The label shows the prepaid balance that ServicoUGC always reports as zero; the
                // expected text is built with the same string.Format, so the decimal separator of
                // the current culture matches.
                Assert.Equal(string.Format("Créditos UGC: 0 Saldo Matriz R$: {0:0.00}", 0m), C<Label>(form, "lblCreditos").Text);
                var foto = Path.Combine(tela.Pasta, "frente.jpg");
                Directory.CreateDirectory(tela.Pasta);
                // A real 40×30 JPEG in the test folder gives the file dialog an existing file to
                // accept.
                new Bitmap(40, 30).Save(foto, ImageFormat.Jpeg);
                // Mono's file dialog opens on the desktop folder and refuses every file while it doesn't exist.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                tela.Responder(dialogo =>
                {
                    // The answer reaches through the dialog's private "owner" field to its
                    // file-name box and open button, types the full path and confirms, so ucFotos
                    // adds frente.jpg.
                    var arquivos = Campo(dialogo, "owner");
                    ((ComboBox)Campo(arquivos, "fileNameComboBox")).Text = foto;
                    ((Button)Campo(arquivos, "openSaveButton")).PerformClick();
                });
                Tela.Clicar(C<Button>(C<UserControl>(form, "ucFotos"), "btnAdicionar"));
                var impressos = new System.Collections.Generic.List<string>();
                // The save prints the RI, so this printing answer is registered before btnSalvar
                // is clicked.
                Imprimir(tela, impressos);

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Empty(tela.Mensagens);
                Assert.True(form.IsDisposed);
                var ri = InspecaoCI.Obter(1);
                Assert.Equal("QWE1R23", ri.Veiculo.Placa.Valor);
                Assert.Equal("JOAO DA SILVA", ri.Proprietario.Nome);
                Assert.StartsWith("OS-", ri.NumeroOS);
                Assert.False(ri.Conforme);
                Assert.Contains("Sistema de freios inspecionado", ri.Observacao);
                Assert.Equal("frente.jpg", ri.Fotos.Single().Nome);
                // The printed report carries the code 1 given on saving and the non-conforming
                // result caused by the test checked in Preencher.
                Assert.Contains("Relatório de Inspeção nº 1", impressos.Single());
                Assert.Contains("Não conforme", impressos.Single());
            }
        }
        [Fact]
        public void SalvarComCamposErradosMarcaCadaCampoSelecionaAAbaENaoGuarda()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                Preencher(tela, form);
                Aba(form, "tbpCI");
                // Three faults are made on purpose: no inspector, an emission date of tomorrow,
                // and an observation without the standard brake-system text.
                C<ComboBox>(form, "cmbInspetor").SelectedIndex = -1;
                C<DateTimePicker>(form, "dtpEmissao").Value = DateTime.Today.AddDays(1);
                form.ValidateChildren();
                Aba(form, "tbpObs");
                C<TextBox>(form, "txtObservacao").Text = "Pneus com desgaste.";
                form.ValidateChildren();

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                // The save shows one general message, marks each faulty field with its own error,
                // selects the tab holding the inspector and date, and stores nothing.
                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, tela.Mensagens);
                Assert.Equal("Selecione o inspetor.", Erro(form, "cmbInspetor"));
                Assert.Equal("A data de emissão não pode ser superior a data corrente.", Erro(form, "dtpEmissao"));
                Assert.Equal("A observação não contem o texto padrão sobre sistema de freios.", Erro(form, "txtObservacao"));
                Assert.Same(C<TabPage>(form, "tbpCI"), C<TabControl>(form, "tabControl1").SelectedTab);
                Assert.Null(InspecaoCI.Obter(1));

                // A motorcycle of PBT up to 0.5 t needs no brake-system text.
                Aba(form, "tbpVeiculo");
                Escolher(C<ComboBox>(form, "cmbTipoVeiculo"), "Motocicleta");
                // With a motorcycle of 0.5 t the observation error goes away, but the inspector is
                // still missing, so the save is refused again.
                C<NumericUpDown>(form, "nudPBT").Value = 0.5m;
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("", Erro(form, "txtObservacao"));
                Assert.Equal("Selecione o inspetor.", Erro(form, "cmbInspetor"));

                // Plate, moped identifier or new-vehicle invoice: one is enough. A measurement
                // needs all its readings.
                Aba(form, "tbpVeiculo");
                // Clearing the plate leaves the vehicle without any identification, so the save
                // asks for the invoice of a new vehicle.
                C<MaskedTextBox>(form, "mskPlaca").Text = "";
                Escolher(C<ComboBox>(form, "cmbTipoVeiculo"), "Automóvel");
                form.ValidateChildren();
                Aba(form, "tbpMedicao");
                var leituras = C<DataGridView>(C<UserControl>(form, "medicoes1"), "grdMedicoes");
                // Filling only one cell of the second measurement row leaves that measurement
                // incomplete, and the row gets its own error text.
                leituras[1, 0].Value = "1";
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("Digite o número da Nota Fiscal de Compra do veículo Zero Km.", Erro(form, "txtNFVeiculo"));
                Assert.Equal("Informe todas as leituras desta medição.", leituras.Rows[1].ErrorText);
                // The opacity average held by the RI reads 1 after this entry.
                Assert.Equal(1m, Inspecao(form).Opacidade.Media);
                // A moped identifier alone is enough identification, so the invoice error is
                // cleared on the next save.
                C<TextBox>(form, "txtIdentificadorCiclomotor").Text = "CICLO-1";
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("", Erro(form, "txtNFVeiculo"));

                // A damaged vehicle needs its damage level, whichever it is.
                Aba(form, "tbpCI");
                // A damaged-vehicle inspection asks for a damage level; once any level is chosen,
                // the error clears.
                Escolher(C<ComboBox>(form, "cmbTipoInspecao"), "Veículo sinistrado");
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("Selecione o tipo de monta.", Erro(form, "cmbTipoMonta"));
                Aba(form, "tbpSinistro");
                Escolher(C<ComboBox>(form, "cmbTipoMonta"), "Pequena monta");
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("", Erro(form, "cmbTipoMonta"));
            }
        }

        [Fact]
        public void TipoRecalculaValidadeEAnexaGNVOuSinistroEChecklistMontaAArvore()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                var ri = Inspecao(form);
                Aba(form, "tbpCI");
                var tipo = C<ComboBox>(form, "cmbTipoInspecao");
                Escolher(tipo, "Inspeção com finalidade especial");
                // Special-purpose inspection gives a validity of six months from today; the GNV
                // type gives one year.
                Assert.Equal(DateTime.Today.AddMonths(6), C<DateTimePicker>(form, "dtpValidade").Value.Date);
                Escolher(tipo, "Inspeção e cilindros GNV");
                Assert.Equal(DateTime.Today.AddYears(1), C<DateTimePicker>(form, "dtpValidade").Value.Date);
                // The GNV type creates the GNV block and leaves Sinistro null; choosing a damaged
                // vehicle swaps the two.
                Assert.NotNull(ri.GNV);
                Assert.Null(ri.Sinistro);
                Escolher(tipo, "Veículo sinistrado");
                Assert.Null(ri.GNV);
                Assert.NotNull(ri.Sinistro);

                var checklist = C<ComboBox>(form, "cmbChecklist");
                var arvore = C<TreeView>(C<UserControl>(form, "arvoreTeste1"), "treeView1");
                Escolher(checklist, "RTQ 24 - Veículos com GNV");
                Aba(form, "tbpInconformidade");
                Assert.True(arvore.Visible);
                // Each test node carries its Teste in Tag; under the second item's first group,
                // the tests have codes 1 and 2.
                var testes = arvore.Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().Select(n => ((Teste)n.Tag).Codigo).ToList();
                Assert.Equal(new[] { 1, 2 }, testes);
                arvore.Nodes[1].Nodes[0].Nodes[1].Checked = true;
                Aba(form, "tbpObs");
                // Checking the second test makes the RI non-conforming once the tab changes, and
                // the RI then holds 5 checklist items.
                Assert.False(ri.Conforme);
                Assert.Equal(5, ri.TodosItensChecklist.Count);

                Aba(form, "tbpCI");
                Escolher(checklist, "Laudo SISLIT");
                // Choosing another checklist rebuilds the tree, here with 3 top-level nodes.
                Assert.Equal(3, arvore.Nodes.Count);
                // With no checklist the tree is hidden and the label saying no accreditation scope
                // is selected is shown.
                checklist.SelectedIndex = -1;
                Aba(form, "tbpInconformidade");
                Assert.False(arvore.Visible);
                Assert.True(C<Label>(form, "lblEscopoAcreditacaoNaoSelecionado").Visible);
            }
        }

        [Fact]
        public void BuscasDeOSMarcaModeloDadosOriginaisTextosCapacidadeETara()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                // The earlier RI of ABC1234 must exist before the form searches, so the order
                // search finds OS-1004 with invoice 4601.
                var anterior = Guardar("ABC1234");
                form.Show();
                Tela.Clicar(C<Button>(form, "btnOS"));
                // Without a plate, chassis or moped identifier, btnOS only shows this message, and
                // no dialog is opened.
                Assert.Equal(new[] { "Veículo não identificado por placa ou chassi ou ciclomotor!" }, tela.Mensagens);

                C<MaskedTextBox>(form, "mskPlaca").Text = "ab12";
                form.ValidateChildren();
                // "ab12" does not form a valid plate, so the mask's validation puts this error on
                // mskPlaca.
                Assert.Equal("Número de placa inválida", Erro(form, "mskPlaca"));
                C<MaskedTextBox>(form, "mskPlaca").Text = "ABC1234";
                form.ValidateChildren();
                Selecionar(tela, "grdOrdens");
                Tela.Clicar(C<Button>(form, "btnOS"));
                Assert.Equal("OS-1004", C<TextBox>(form, "txtOS").Text);
                Assert.Equal("4601", C<TextBox>(form, "txtNF").Text);
                Assert.Equal("MARIA APARECIDA DOS SANTOS", C<TextBox>(C<UserControl>(form, "proprietario1"), "txtNome").Text);

                // btnCopiar in the original-data dialog copies the earlier vehicle's make/model
                // and type into the form.
                tela.Responder(dialogo => C<Button>(dialogo, "btnCopiar").PerformClick());
                Tela.Clicar(C<Button>(form, "btnDadosOriginais"));
                Assert.Equal(anterior.Veiculo.Marca.Nome, C<Label>(form, "txtMarcaModelo").Text);
                Assert.Equal("Automóvel", C<ComboBox>(form, "cmbTipoVeiculo").Text);
                Selecionar(tela, "grdMarcasModelos");
                Tela.Clicar(C<Button>(form, "btnMarcaModelo"));

                C<NumericUpDown>(form, "nudPBT").Value = 1.5m;
                // 980.67 daN converts to a tare of 1 t; with a PBT of 1.5 t the load capacity
                // comes out as 0.5, which equals PBT minus tare for these values.
                C<NumericUpDown>(form, "txtDanTara").Value = 980.67m;
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "ConverterTara"));
                Assert.Equal(1m, C<NumericUpDown>(form, "nudTara").Value);
                Tela.Clicar(C<Button>(form, "btnCalcularCapacidadeCarga"));
                Assert.Equal(0.5m, C<NumericUpDown>(form, "nudCapacidadeCarga").Value);

                Aba(form, "tbpCI");
                // Each reference document chosen adds its sentence, with "nº", as a new line of
                // txtDocumentosReferencia, in the order chosen.
                Escolher(C<ComboBox>(form, "cmbDocumentoReferencia"), "Portaria Inmetro 49/2010");
                Escolher(C<ComboBox>(form, "cmbDocumentoReferencia"), "Resolução CONTRAN 292/2008");
                Assert.Equal(new[] { "Portaria Inmetro nº 49/2010.", "Resolução CONTRAN nº 292/2008." }, C<TextBox>(form, "txtDocumentosReferencia").Lines);

                // A moped is found by its identifier; without an order, one is opened for it.
                Aba(form, "tbpVeiculo");
                C<MaskedTextBox>(form, "mskPlaca").Text = "";
                C<MaskedTextBox>(form, "mskChassi").Text = "";
                C<TextBox>(form, "txtIdentificadorCiclomotor").Text = "CICLO-77";
                form.ValidateChildren();
                string veiculo = null;
                // The new-order dialog shows the moped identifier as its vehicle, and the order it
                // saves can be listed by that identifier.
                tela.Responder(dialogo =>
                {
                    veiculo = C<Label>(dialogo, "lblVeiculo").Text;
                    C<TextBox>(dialogo, "txtCliente").Text = "PEDRO ALVES";
                    C<NumericUpDown>(dialogo, "nudValor").Value = 90;
                    C<Button>(dialogo, "btnSalvar").PerformClick();
                });
                Tela.Clicar(C<Button>(form, "btnOS"));
                Assert.Equal("Ciclomotor: CICLO-77", veiculo);
                Assert.Equal("CICLO-77", OrdemServico.ListarOrdemServicoVeiculo(null, null, false, "CICLO-77").Single().IdentificadorCiclomotor);
                Assert.Equal("PEDRO ALVES", C<TextBox>(C<UserControl>(form, "proprietario1"), "txtNome").Text);
            }
        }
        [Fact]
        public void KitInstaladorCilindrosEComponentesGNV()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                Preencher(tela, form);
                Aba(form, "tbpCI");
                Escolher(C<ComboBox>(form, "cmbTipoInspecao"), "Inspeção e cilindros GNV");
                Aba(form, "tbpGNV");
                // The kit search answers with its first row, kit 1201, which fills the reducer
                // make.
                Selecionar(tela, "grdKits");
                Tela.Clicar(C<Button>(form, "btnBuscarCAGN"));
                Assert.Equal("1201", C<TextBox>(form, "txtNumeroCAGN").Text);
                Assert.Equal("LANDI RENZO", C<TextBox>(form, "txtMarcaRedutor").Text);
                var kit = C<TextBox>(form, "txtNumeroCAGN");
                kit.Focus();
                // Typing a kit number and leaving the field looks the kit up again: 1305 gives
                // TOMASETTO, and focus moves to the kit holder field.
                kit.Text = "1305";
                C<TextBox>(form, "txtNumeroSerieRedutor").Focus();
                Assert.Equal("TOMASETTO", C<TextBox>(form, "txtMarcaRedutor").Text);
                Assert.True(C<TextBox>(form, "txtEmpresaDetentoraCAGN").Focused);

                Selecionar(tela, "grdInstaladores");
                Tela.Clicar(C<Button>(form, "btnBuscarInstaladorGNV"));
                Assert.Equal("4410 - GNV Center Conversões Ltda", C<TextBox>(form, "txtInstaladorGNV").Text);
                var instalador = C<TextBox>(form, "txtInstaladorGNV");
                instalador.Focus();
                // Leaving the installer field expands the code typed into "code - name".
                instalador.Text = "5127";
                C<TextBox>(form, "txtNumeroSelo").Focus();
                Assert.Equal("5127 - Auto Gás Paulista ME", instalador.Text);

                var grade = C<DataGridView>(form, "grdCilindrosGNV");
                // A new cylinder row is added and its cells filled; columns 3 and 5 take dates and
                // column 6 takes 60.
                C<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                grade.CurrentCell = grade[0, 0];
                grade[0, 0].Value = "FABER";
                grade[1, 0].Value = "FB-1";
                grade[2, 0].Value = "INM-1";
                grade[3, 0].Value = new DateTime(2022, 1, 1);
                grade[5, 0].Value = new DateTime(2026, 1, 1);
                grade[6, 0].Value = 60m;
                grade.CurrentCell = grade[3, 0];
                grade.BeginEdit(true);
                // Month 13 is rejected with the mm/aaaa message; CancelEdit then restores the
                // cell.
                grade.EditingControl.Text = "13/2022";
                grade.EndEdit();
                grade.CancelEdit();
                Assert.Equal("Informe a data no formato mm/aaaa. Ex: 01/2011. Ou pressione ESC para cancelar.", tela.Mensagens.Single());
                // Duplicating copies the cylinder without its serial number, so the copy shares
                // the certificate INM-1 but has a null NumeroSerie.
                C<ToolStripButton>(form, "btnDuplicarCilindro").PerformClick();
                var gnv = Inspecao(form).GNV;
                Assert.Equal(2, gnv.Cilindros.Count);
                Assert.Null(gnv.Cilindros[1].NumeroSerie);
                Assert.Equal("INM-1", gnv.Cilindros[1].Certificado);
                C<TabControl>(form, "tabControl2").SelectedIndex = 1;
                // On the components tab, this button fills the grid with 4 components.
                C<ToolStripButton>(form, "toolStripButton7").PerformClick();
                Assert.Equal(4, C<DataGridView>(form, "grdComponentes").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                // Next requalification not 60 months after manufacture; the copy has no serial.
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                // Made 2022-01 with next requalification 2026-01 is only 48 months; 2027-01, set
                // below, is the 60 months required; the copy fails for its empty serial, and the
                // GNV tab is selected.
                Assert.Contains("A data da próxima requalificação deve ser 5 anos (60 meses)", grade.Rows[0].ErrorText);
                Assert.StartsWith("Todos campos devem ser preenchidos", grade.Rows[1].ErrorText);
                Assert.Same(C<TabPage>(form, "tbpGNV"), C<TabControl>(form, "tabControl1").SelectedTab);
                gnv.Cilindros[0].ProximaRequalificacao = new DateTime(2027, 1, 1);
                // "fb-1 " is taken as the same serial as "FB-1" despite case and the trailing
                // space, so the first row is marked as a duplicate.
                gnv.Cilindros[1].NumeroSerie = "fb-1 ";
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("Número de série já usado em outro cilindro.", grade.Rows[0].ErrorText);
            }
        }

        [Fact]
        public void CSVNovoCopiaDaUGCOuDaSENATRANPeloChassi()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                var numero = C<TextBox>(form, "txtNumeroCSVNovo");
                // With no CSV number the button only shows this message.
                Tela.Clicar(C<Button>(form, "btnCSVNovo"));
                Assert.Equal("Número do CSV Novo deve ser informados!", tela.Mensagens.Last());

                numero.Text = "2026000999";
                form.ValidateChildren();
                // For this number the form asks for the chassis; once the chassis is filled, the
                // lookup by chassis fills the plate and make/model.
                Tela.Clicar(C<Button>(form, "btnCSVNovo"));
                Assert.EndsWith("preencha o campo do Chassi e tente novamente", tela.Mensagens.Last());
                C<MaskedTextBox>(form, "mskChassi").Text = "93YBSR7RHEJ123456";
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnCSVNovo"));
                Assert.Equal("GHI8J90", C<MaskedTextBox>(form, "mskPlaca").Text);
                Assert.Equal("RENAULT/SANDERO", C<Label>(form, "txtMarcaModelo").Text);

                numero.Text = "2026000123";
                form.ValidateChildren();
                // A known CSV number copies the earlier record: plate, fuel, GNV seal, cylinder
                // serials, idle speed of the gas analysis and mobile inspection code 501.
                Tela.Clicar(C<Button>(form, "btnCSVNovo"));
                var ri = Inspecao(form);
                Assert.Equal("ABC1234", C<MaskedTextBox>(form, "mskPlaca").Text);
                Assert.Equal("Álcool/Gasolina/GNV", C<ComboBox>(form, "cmbCombustivel").Text);
                Assert.Equal("SG-0045521", C<TextBox>(form, "txtNumeroSelo").Text);
                Assert.Equal("FB-123456", ri.GNV.NumeroSerieCilindros);
                Assert.Equal(850m, ri.AnaliseGasesGNV.RotacaoMarchaLenta);
                Assert.Equal(501, ri.CodInspecaoMovel);
                // Only the two earlier messages were shown, so the successful lookups added none.
                Assert.Equal(2, tela.Mensagens.Count);
            }
        }

        [Fact]
        public void ReinspecaoCarregaOUltimoRIDoVeiculo()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                var anterior = Guardar("ABC1234");
                anterior.Procedimentos = "Inspeção do sistema de GNV.";
                // The earlier RI gets a GNV block with a seal, a reducer make, a kit and one
                // cylinder, and is saved again so that reinspection can load them.
                anterior.GNV = new InspecaoVeiculoGNV { NumeroSelo = "SG-77", MarcaRedutor = "TOMASETTO", NumeroCAGN = "1201" };
                anterior.GNV.Cilindros.Add(new InspecaoVeiculoCilindroGNV { NumeroSerie = "FB-9" });
                anterior.Grava();
                form.Show();
                C<MaskedTextBox>(form, "mskPlaca").Text = "ABC1234";
                form.ValidateChildren();
                Aba(form, "tbpCI");
                Escolher(C<ComboBox>(form, "cmbTipoInspecao"), "Inspeção e cilindros GNV");
                var reinspecao = C<CheckBox>(form, "chkReinspecao");
                // Checking reinspection asks whether to load the earlier data and then confirms;
                // the earlier RI's inspector, procedure, GNV data, chassis, owner and opacity are
                // copied into the form.
                reinspecao.CheckState = CheckState.Checked;

                Assert.Equal(new[] { "Carregar dados anteriores?", "Informações carregadas com sucesso." }, tela.Mensagens);
                Assert.Equal("1", C<TextBox>(form, "txtNumeroReinspecao").Text);
                Assert.Equal("Bruno Alves", C<ComboBox>(form, "cmbInspetor").Text);
                Assert.Equal("Inspeção do sistema de GNV.", C<TextBox>(form, "txtProcedimento").Text);
                Assert.Equal("SG-77", C<TextBox>(form, "txtNumeroSelo").Text);
                Aba(form, "tbpGNV");
                Assert.Equal("1201", C<TextBox>(form, "txtNumeroCAGN").Text);
                Assert.Equal("FB-9", C<DataGridView>(form, "grdCilindrosGNV")[1, 0].Value);
                Assert.Equal("FB-9", Inspecao(form).GNV.NumeroSerieCilindros);
                Assert.Equal("9BWZZZ377VT004251", C<MaskedTextBox>(form, "mskChassi").Text);
                Assert.Equal("MARIA APARECIDA DOS SANTOS", C<TextBox>(C<UserControl>(form, "proprietario1"), "txtNome").Text);
                Assert.Equal(0.8m, Inspecao(form).Opacidade.Media);

                // Unchecking clears the reinspection number; for a plate with no earlier RI,
                // checking again only reports that none was found.
                reinspecao.CheckState = CheckState.Unchecked;
                Assert.Equal("", C<TextBox>(form, "txtNumeroReinspecao").Text);
                C<MaskedTextBox>(form, "mskPlaca").Text = "ZZZ9Z99";
                form.ValidateChildren();
                reinspecao.CheckState = CheckState.Checked;
                Assert.Equal("Inspeção anterior não encontrada.", tela.Mensagens.Last());
            }
        }

        [Fact]
        public void RIConformeExigeInspecaoDoAplicativoVinculada()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                Preencher(tela, form, "DEF5G67");
                Aba(form, "tbpInconformidade");
                // Unchecking the failed test makes the RI conforming, and the save then stops on
                // tbpFotosApp without storing anything.
                C<TreeView>(C<UserControl>(form, "arvoreTeste1"), "treeView1").Nodes[0].Nodes[0].Nodes[0].Checked = false;
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Same(C<TabPage>(form, "tbpFotosApp"), C<TabControl>(form, "tabControl1").SelectedTab);
                Assert.Null(InspecaoCI.Obter(1));

                var app = C<UserControl>(form, "ucFotosApp");
                var grade = C<DataGridView>(app, "grdInspecoes");
                // The grid lists one app inspection for DEF5G67; linking it lets the save go
                // through with mobile inspection code 502.
                Assert.Equal(1, grade.Rows.Count);
                grade.CurrentCell = grade[0, 0];
                Tela.Clicar(C<Button>(app, "btnVincular"));
                var impressos = new System.Collections.Generic.List<string>();
                Imprimir(tela, impressos);
                Tela.Clicar(C<Button>(form, "btnSalvar"));

                var ri = InspecaoCI.Obter(1);
                Assert.True(ri.Conforme);
                Assert.Equal(502, ri.CodInspecaoMovel);
                Assert.Contains("Resultado: Conforme", impressos.Single());
            }
        }

        [Fact]
        public void VisualizacaoMostraORIEOSeloGNV()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCI())
            {
                form.Show();
                Preencher(tela, form);
                var documentos = C<TabControl>(form, "tbcDocumentos");
                Aba(form, "tbpVisualizacao");
                // Before saving, the preview shows the RI as not yet issued, with the plate typed.
                Assert.Contains("Relatório de Inspeção (não emitido)", C<ReportViewer>(form, "rptViewerCI").Text);
                Assert.Contains("QWE1R23", C<ReportViewer>(form, "rptViewerCI").Text);
                // The GNV seal tab exists in the preview only while the inspection type is GNV,
                // and its seal shows a validity of one year.
                Assert.DoesNotContain(C<TabPage>(form, "tabSeloGNV"), documentos.TabPages.Cast<TabPage>());

                Aba(form, "tbpCI");
                Escolher(C<ComboBox>(form, "cmbTipoInspecao"), "Inspeção e cilindros GNV");
                Aba(form, "tbpVisualizacao");
                Assert.Contains(C<TabPage>(form, "tabSeloGNV"), documentos.TabPages.Cast<TabPage>());
                var selo = C<ReportViewer>(form, "rptViewerGnv").Text;
                Assert.Contains("Selo GNV (visualização)", selo);
                Assert.Contains("Identificacao: QWE1R23", selo);
                Assert.Contains("Validade: " + DateTime.Today.AddYears(1).ToString("dd/MM/yyyy"), selo);
            }
        }

        [Fact]
        public void SelosImpressosAposSalvarPorTipoEEscopo()
        {
            using (var tela = new Tela())
            {
                var impressos = new System.Collections.Generic.List<string>();
                // Per case: inspection type, scope, plate, vehicle invoice and the plate given to
                // Preencher; blanking the plate or invoice changes which identifier the seal
                // prints.
                var casos = new[] { new[] { "Inspeção e cilindros GNV", "Segurança veicular", "QWE1R23", "", "QWE1R23" },
                    new[] { "Inspeção com finalidade especial", "Finalidade especial - transporte urbano", "", "5544", "QWE1R24" },
                    new[] { "Inspeção com finalidade especial", "Finalidade especial - transporte rodoviário", "", "", "QWE1R25" } };
                foreach (var caso in casos)
                {
                    var form = new FormCadastrarCI();
                    form.Show();
                    Preencher(tela, form, caso[4]);
                    Aba(form, "tbpVeiculo");
                    C<MaskedTextBox>(form, "mskPlaca").Text = caso[2];
                    C<TextBox>(form, "txtNFVeiculo").Text = caso[3];
                    C<TextBox>(form, "txtIdentificadorCiclomotor").Text = "ID-1";
                    form.ValidateChildren();
                    Aba(form, "tbpCI");
                    Escolher(C<ComboBox>(form, "cmbTipoInspecao"), caso[0]);
                    Escolher(C<ComboBox>(form, "cmbEscopoAcreditacao"), caso[1]);
                    form.ValidateChildren();
                    // Each save prints the RI and then the seal, so the seals land at indexes 1, 3
                    // and 5.
                    Imprimir(tela, impressos);
                    Imprimir(tela, impressos);
                    Tela.Clicar(C<Button>(form, "btnSalvar"));
                }

                Assert.Empty(tela.Mensagens);
                Assert.Equal(6, impressos.Count);
                Assert.StartsWith("Imprimir Selo GNV: Selo GNV", impressos[1]);
                Assert.Contains("Validade: " + DateTime.Today.AddYears(1).ToString("dd/MM/yyyy"), impressos[1]);
                Assert.Contains("Identificacao: QWE1R23", impressos[1]);
                Assert.StartsWith("Imprimir Selo de inspeção - transporte urbano", impressos[3]);
                // The seal identifier falls back from plate to "NF" plus the invoice and then to
                // the chassis: the second case prints NF5544, the third the chassis typed in
                // Preencher.
                Assert.Contains("Identificacao: NF5544", impressos[3]);
                Assert.StartsWith("Imprimir Selo de inspeção - transporte rodoviário", impressos[5]);
                Assert.Contains("Identificacao: 9BWZZZ377VT009999", impressos[5]);
            }
        }

        [Fact]
        public void EdicaoPeloMenuExigeTipoEDetalhamentoEGuardaNoMesmoCodigo()
        {
            using (var tela = new Tela())
            using (var principal = new CertificadosITL.FormPrincipal())
            {
                Guardar("ABC1234");
                principal.Show();
                // Registers an answer for the code prompt that types the number and clicks OK;
                // Find with false searches only the dialog's direct controls.
                Action<string> codigo = numero => tela.Responder(dialogo =>
                {
                    dialogo.Controls.Find("txtNumero", false)[0].Text = numero;
                    ((Button)dialogo.Controls.Find("btnOK", false)[0]).PerformClick();
                });
                var menu = C<ToolStripMenuItem>(principal, "mnuEditarRelatorioInspecao");
                codigo("7");
                // An unknown code only shows a message and opens no MDI child.
                menu.PerformClick();
                Assert.Equal(new[] { "Relatório de Inspeção 7 não encontrado." }, tela.Mensagens);
                Assert.Empty(principal.MdiChildren);

                codigo("1");
                menu.PerformClick();
                var form = (FormCadastrarCI)principal.MdiChildren.Single();
                Assert.Equal("Edição de Relatório de Inspeção", form.Text);
                // An edit needs at least one type of edit and a detail text; without them the save
                // marks both and selects tbpEdicoes.
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.Equal("Marque o(s) tipo(s) de edição.", Erro(form, "chkAcrescimo"));
                Assert.Equal("Informe o detalhamento da edição.", Erro(form, "txtDetalhamento"));
                Assert.Same(C<TabPage>(form, "tbpEdicoes"), C<TabControl>(form, "tabControl1").SelectedTab);

                C<CheckBox>(form, "chkCorrecao").Checked = true;
                C<TextBox>(form, "txtDetalhamento").Text = "Cor corrigida.";
                form.ValidateChildren();
                Imprimir(tela, new System.Collections.Generic.List<string>());
                // The edit is saved under the same code 1; no code 2 is created, and the form
                // closes.
                Tela.Clicar(C<Button>(form, "btnSalvar"));
                Assert.True(form.IsDisposed);
                var ri = InspecaoCI.Obter(1);
                Assert.True(ri.Edicoes.Single().Correcao);
                Assert.Equal("Cor corrigida.", ri.Edicoes.Single().Detalhamento);
                Assert.Null(InspecaoCI.Obter(2));

                codigo("1");
                menu.PerformClick();
                form = (FormCadastrarCI)principal.MdiChildren.Single();
                Aba(form, "tbpEdicoes");
                // Opening the RI again lists the earlier edit, with Correção as the second column
                // and the detail in the fourth.
                var grade = C<DataGridView>(form, "gridEdicoes");
                Assert.Equal("Correção", grade.Columns[1].HeaderText);
                Assert.Equal("Cor corrigida.", grade[3, 0].Value);
            }
        }
    }
}
