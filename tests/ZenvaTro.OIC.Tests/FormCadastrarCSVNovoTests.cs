/*
 * Drives the CSV registration form through xUnit tests by finding its controls by name, setting
 * their values, clicking its buttons and answering its dialogs through a Tela helper. The tests
 * then assert on labels, error-provider texts, the messages Tela collected, the form's private
 * _inspecao object, and the files and records it writes. The helpers build on one another:
 * Consultar ticks scopes, fills the BIN query fields and clicks the query button. Preencher adds
 * the order, inspector, checklist, optional GNV kit, readings, app photos and specific data on top
 * of that, and Enviar prepares the folder and print dialogs before clicking send. Each dialog
 * answer is registered with Tela before the click that opens the dialog, in the order the dialogs
 * are expected.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.Senatran;

namespace ZenvaTro.OIC.Tests
{
    /// <summary>
    /// Tests that send or save locally create the form without a using block, then assert it was
    /// disposed and still read its inspection through reflection.
    /// </summary>
    public class FormCadastrarCSVNovoTests
    {
        // Chassis, plate, RENAVAM, the owner's document field and number of sample vehicles at the BIN.
        private static readonly string[] Gol = { "9BWZZZ377VT004251", "ABC1234", "12345678900", "mskCPF", "52998224725" };
        /// <summary>
        /// Index 3 names the owner's document control and index 4 holds its value, so Consultar
        /// passes them to Digitar as one more name/text pair. Gol and Sandero use the CPF mask,
        /// Onibus and Caminhao the CNPJ one.
        /// </summary>
        private static readonly string[] Onibus = { "9BM382188KB123456", "ONI4B56", "55443322110", "mskCNPJ", "11222333000181" };
        private static readonly string[] Sandero = { "93YBSR7RHEJ123456", "GHI8J90", "98765432103", "mskCPF", "11144477735" };
        private static readonly string[] Caminhao = { "9BD17164G55001234", "DEF5G67", "00639043402", "mskCNPJ", "11222333000181" };

        /// <summary>
        /// Looks a control up by name under the given root through Tela.Controle. It is used on the
        /// form, on nested user controls and on dialogs passed to Responder.
        /// </summary>
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        // Fills fields (name, text; a combo by its item's text, a check box ticked) on their tab.
        private static void Digitar(Form form, params string[] campos)
        {
            // campos holds name/value pairs, so the loop steps by two. An odd count would read
            // past the end at campos[i + 1].
            for (int i = 0; i < campos.Length; i += 2)
            {
                var campo = C<Control>(form, campos[i]);
                // Walks up every ancestor and selects each TabPage in its TabControl, so a field
                // on a nested tab ends on the visible page at every level. Aba later reads the
                // outer tab this leaves selected.
                for (var pai = campo.Parent; pai != null; pai = pai.Parent)
                {
                    if (pai is TabPage)
                    {
                        ((TabControl)pai.Parent).SelectedTab = (TabPage)pai;
                    }
                }
                var combo = campo as ComboBox;
                if (combo != null)
                {
                    // Matches items by their displayed text. When none matches, FindIndex gives -1
                    // and the combo ends with no selection, which is how passing "" for
                    // cbxInspetorPortal clears the inspector.
                    combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(x => combo.GetItemText(x) == campos[i + 1]);
                }
                else if (campo is CheckBox)
                {
                    ((CheckBox)campo).CheckState = campos[i + 1] == "x" ? CheckState.Checked : CheckState.Unchecked;
                }
                else if (campos[i + 1] != null)
                {
                    // A null value leaves the text untouched, so a pair like ("medicoes1", null)
                    // only brings the control's tabs forward and validates. Medicoes, Preencher
                    // and several tests use this just to open a tab.
                    campo.Text = campos[i + 1];
                }
                // Runs the Validating handlers of all child controls after each pair, so every
                // value has been validated before the next pair is set.
                form.ValidateChildren();
            }
        }

        /// <summary>
        /// Ticks exactly the listed scope codes and unticks all others, so an empty list clears the
        /// selection. Each item is read as an EscopoCSV by its Codigo.
        /// </summary>
        private static void Escopos(Form form, params int[] codigos)
        {
            var lista = C<CheckedListBox>(C<ListaEscopos>(form, "listaEscopos"), "lstEscopos");
            for (int i = 0; i < lista.Items.Count; i++)
            {
                lista.SetItemChecked(i, codigos.Contains(((EscopoCSV)lista.Items[i]).Codigo));
            }
        }

        /// <summary>
        /// Returns the text errorProvider1 holds for the named control. It is an empty string when
        /// no error is set, which several assertions compare against.
        /// </summary>
        private static string Erro(Form form, string campo)
        {
            return C<ErrorProvider>(form, "errorProvider1").GetError(C<Control>(form, campo));
        }

        private static void Clicar(Form form, string botao)
        {
            Tela.Clicar(C<Button>(form, botao));
        }

        /// <summary>
        /// Name of the page selected in the outer tabControl1. After a failed send, tests check
        /// which page the form brought forward.
        /// </summary>
        private static string Aba(Form form)
        {
            return C<TabControl>(form, "tabControl1").SelectedTab.Name;
        }

        /// <summary>
        /// Reads the private _inspecao field by reflection. This works after the form is disposed,
        /// and fails with a null reference if no field of that name exists.
        /// </summary>
        private static InspecaoCSVSerpro Inspecao(Form form)
        {
            return (InspecaoCSVSerpro)form.GetType().GetField("_inspecao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static DataGridView Medicoes(Form form)
        {
            // Opens the readings tab first, then returns the grid inside the Medicoes user
            // control.
            Digitar(form, "medicoes1", null);
            return C<DataGridView>(C<Medicoes>(form, "medicoes1"), "grdMedicoes");
        }

        // The next dialog picks its grid's first row.
        private static void Selecionar(Tela tela, string grade)
        {
            tela.Responder(dialogo =>
            {
                // Makes the first cell the current one so btnSelecionar returns that row.
                C<DataGridView>(dialogo, grade).CurrentCell = C<DataGridView>(dialogo, grade)[0, 0];
                C<Button>(dialogo, "btnSelecionar").PerformClick();
            });
        }

        private static TreeNode No(Form form, string arvore, string teste)
        {
            // Flattens the whole tree in pre-order, so with duplicate texts the first match found
            // depth-first wins. First throws when no node has the text.
            var nos = new System.Collections.Generic.List<TreeNode>();
            Action<TreeNodeCollection> todos = null;
            todos = l => { foreach (TreeNode n in l) { nos.Add(n); todos(n.Nodes); } };
            todos(C<ArvoreTeste>(form, arvore).treeView1.Nodes);
            return nos.First(n => n.Text == teste);
        }

        // Sends the CSV, its PDF to the test's folder; the print dialogs that follow are closed.
        private static void Enviar(Tela tela, Form form, int impressoes = 0)
        {
            // Registered before the click so the save-folder choice goes to the test's folder.
            tela.EscolherPasta(tela.Pasta);
            // One closing answer per print dialog the send is expected to open. The count defaults
            // to 0, and the RI tests with scope 1001 pass 2.
            for (int i = 0; i < impressoes; i++)
            {
                tela.Responder(d => d.Close());
            }
            Clicar(form, "btnSalvarUGC");
        }

        private static void Consultar(Form form, string[] veiculo, params int[] escopos)
        {
            Escopos(form, escopos);
            // The UF is always SP here, and veiculo[3] with veiculo[4] form the owner's document
            // pair.
            Digitar(form, "txtChassiConsulta", veiculo[0], "txtPlacaConsulta", veiculo[1], "cmbUFVeiculo", "SP", "mskRenavam", veiculo[2], veiculo[3], veiculo[4]);
            Clicar(form, "btnConsultarBIN");
        }

        private static void KitGNV(Tela tela, Form form)
        {
            // Each grid answer is queued before the button that opens its dialog: first the kit,
            // then the installer.
            Selecionar(tela, "grdKits");
            Clicar(form, "btnBuscarCAGN");
            Selecionar(tela, "grdInstaladores");
            Clicar(form, "btnBuscarInstaladorGNV");
            Digitar(form, "txtNumeroSelo", "SG-1", "txtNumeroSerieRedutor", "LR-1", "txtAtestadoQualidade", "AQ-1");
            // Adds one cylinder row, whose cells at row 0 are then set by column index.
            C<ToolStrip>(form, "navCilindrosGNV").Items["bindingNavigatorAddNewItem"].PerformClick();
            var cilindros = C<DataGridView>(form, "grdCilindrosGNV");
            // Column order runs from index 0 to 6, and the null at index 4 leaves that cell empty.
            // The dates 2024-03-01 and 2029-03-01 are five years apart.
            // KitGNVInstaladorCilindrosEComponentes moves index 5 to 2028 to break that five-year
            // rule.
            var valores = new object[] { "FABER", "FB-1", "INM-1", new DateTime(2024, 3, 1), null, new DateTime(2029, 3, 1), 60m };
            for (int i = 0; i < valores.Length; i++)
            {
                cilindros[i, 0].Value = valores[i];
            }
            C<ToolStripButton>(form, "toolStripButton7").PerformClick();
            var componentes = C<DataGridView>(form, "grdComponentes");
            // Covers columns 2 to 4 of every row, three cells per row. For example, i = 4 writes
            // "X4" to column 3 of row 1.
            for (int i = 0; i < componentes.RowCount * 3; i++)
            {
                componentes[2 + i % 3, i / 3].Value = "X" + i;
            }
        }

        // A CSV of the vehicle queried at the BIN with its OS, inspector, checklist, brake readings,
        // app inspection and specific data (GNV kit with scope 1001), ready to be saved or sent.
        private static void Preencher(Tela tela, Form form, string[] veiculo, params int[] escopos)
        {
            Consultar(form, veiculo, escopos);
            // This compares array references, so only the Gol field itself selects an existing
            // order. Any other vehicle, even one with Gol's values, answers the new-order dialog
            // with a client and a value of 150.
            if (veiculo != Gol)
            {
                tela.Responder(d => { C<TextBox>(d, "txtCliente").Text = "TRANSPORTES RIBEIRO LTDA"; C<NumericUpDown>(d, "nudValor").Value = 150; C<Button>(d, "btnSalvar").PerformClick(); });
            }
            else
            {
                Selecionar(tela, "grdOrdens");
            }
            // Both branches register their dialog answer before this click opens the order dialog.
            Clicar(form, "btnOS");
            Digitar(form, "cbxInspetorPortal", "Carlos Pereira", "cbxResponsavelPortal", "Ana Ribeiro", "cmbChecklist", "CSV - Segurança veicular");
            if (escopos.Contains(1001))
            {
                KitGNV(tela, form);
            }
            // The CITV number is filled only with scope 1006. Otherwise the null merely opens its
            // tab.
            Digitar(form, "txtNumeroCITV", escopos.Contains(1006) ? "123" : null);
            var medicoes = Medicoes(form);
            medicoes[1, 12].Value = "80";
            medicoes[1, 13].Value = "75";
            Digitar(form, "ucFotosApp", null);
            // Links the app inspection captures to the form. Later tests compare the typed plate
            // against the plate in these photos.
            C<Button>(C<Control>(form, "ucFotosApp"), "btnVincular").PerformClick();
            Digitar(form, "dadosEspecificos", null);
            // Only empty details are filled, so values the form derived itself are kept. For
            // example, code 1020 would otherwise become "Valor 1020".
            foreach (var dado in C<DadosEspecificos>(form, "dadosEspecificos").Caracteristicas.Where(d => string.IsNullOrEmpty(d.Detalhe)))
            {
                dado.Detalhe = "Valor " + dado.Codigo;
            }
        }

        // Ticks the RI and fills it, of that accreditation scope.
        private static void PreencherRI(Form form, string escopo)
        {
            // "x" ticks chkCI before the RI combos are chosen by their item texts.
            Digitar(form, "chkCI", "x", "cmbEscopoAcreditacao", escopo, "cmbInspetor", "Bruno Alves", "cmbResponsavelTecnico", "Ana Ribeiro",
                "cmbProcedimento", "PI-01 Inspeção visual", "cmbObservacaoCI", "Sistema de freios");
        }

        [Fact]
        public void ConsultarBINPreencheVeiculoProprietarioEIndicadores()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // A query that fails at the BIN does not keep the next one waiting.
                Directory.CreateDirectory(Armazem.Pasta);
                // "{" is not valid JSON, so the stored BIN queries cannot be read and the first
                // query throws. Deleting the file lets the second query run normally.
                File.WriteAllText(Path.Combine(Armazem.Pasta, "consultasbin.json"), "{");
                Assert.ThrowsAny<Exception>(() => Consultar(form, Gol, 1001));
                File.Delete(Path.Combine(Armazem.Pasta, "consultasbin.json"));
                Consultar(form, Gol, 1001);

                // No message box appeared during the successful query.
                Assert.Empty(tela.Mensagens);
                Assert.Equal("Pode Gerar CSV: Sim", C<Label>(form, "lblCSVPossivel").Text);
                Assert.Equal("Possui: Alarme - Recall.", C<Label>(form, "lblIndicadores").Text);
                Assert.Equal("Dado outro sistema", C<Label>(form, "lblInspecaoAnterior").Text);
                Assert.Equal("Prata", C<ComboBox>(form, "cmbCor").Text);
                Assert.Equal("São Paulo", C<ComboBox>(form, "cmbMunicipioVeiculo").Text);
                Assert.Equal("MARIA APARECIDA DOS SANTOS", Inspecao(form).Proprietario.Nome);
                Assert.Equal(2, C<DataGridView>(form, "gridAutorizacoesNovo").Rows.Count);

                // A vehicle without prior authorizations leaves none of the previous one's.
                Consultar(form, Sandero, 1002);
                Assert.Equal(0, C<DataGridView>(form, "gridAutorizacoesNovo").Rows.Count);
            }
        }

        /// <summary>
        /// Each form is created without using, because sending disposes it, as asserted in the
        /// loop.
        /// </summary>
        [Fact]
        public void EnviarEmiteOsCSVsEmSequenciaEGravaOPdf()
        {
            using (var tela = new Tela())
            {
                var numeros = new System.Collections.Generic.List<string>();
                for (int i = 0; i < 2; i++)
                {
                    var form = new FormCadastrarCSVNovo();
                    form.Show();
                    Preencher(tela, form, Gol, 1002);
                    Enviar(tela, form);
                    Assert.True(form.IsDisposed);
                    numeros.Add(Inspecao(form).NumeroCSV);
                }

                Assert.Empty(tela.Mensagens);
                // The two sends receive consecutive numbers.
                Assert.Equal(new[] { "2026001000", "2026001001" }, numeros);
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "CSV2026001001.pdf")));
                // The store already holds one record before any send, as the failing-send tests
                // show with Single, so two sends make three.
                Assert.Equal(3, Armazem.Ler<CSVSenatran>("csvs").Count);
            }
        }

        [Fact]
        public void EnviarQuandoABINNegaMostraOMotivoENaoEmite()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Preencher(tela, form, Caminhao, 1006);
                Assert.Equal("Pode Gerar CSV: Não", C<Label>(form, "lblCSVPossivel").Text);
                Assert.Equal("Possui: Sinistro de media monta - Sinistro recuperado.", C<Label>(form, "lblIndicadores").Text);

                // The button is clicked directly without Enviar, since no folder or print dialog
                // is expected when the BIN refuses.
                Clicar(form, "btnSalvarUGC");

                Assert.Equal(new[] { "Escopo(s) não autorizado(s) para o veículo: 1006." }, tela.Mensagens);
                Assert.False(form.IsDisposed);
                Assert.Null(Inspecao(form).NumeroCSV);
                Assert.Single(Armazem.Ler<CSVSenatran>("csvs"));
            }
        }

        [Fact]
        public void EnviarComRIImprimeRISelosCITVEANTT()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarCSVNovo();
                form.Show();
                Preencher(tela, form, Onibus, 1001, 1006, 1007, 1008);
                PreencherRI(form, "Finalidade especial - transporte urbano");
                C<CertificadoFotos>(form, "ucFotosCI").InicializaUGC(Negocio.Enums.Certificado.CSV, new[] { new Foto { Nome = "frente.jpg", Conteudo = new byte[] { 1 } } }.ToList(), 0, true);
                tela.EscolherPasta(tela.Pasta);
                var impressos = new System.Collections.Generic.List<string>();
                // Five answers are registered, each recording the dialog's title before closing
                // it, so the order of the prints can be asserted.
                for (int i = 0; i < 5; i++)
                {
                    tela.Responder(d => { impressos.Add(d.Text); d.Close(); });
                }

                Clicar(form, "btnSalvarUGC");

                Assert.Empty(tela.Mensagens);
                Assert.Equal(new[] { "Imprimir Relatório de Inspeção", "Imprimir Selo GNV", "Imprimir Selo de inspeção - transporte urbano", "Imprimir CITV", "Imprimir laudo da ANTT" }, impressos);
                // After the send, the UGC inspection code equals the code of the final RI, and the
                // RI photos are copied under that code.
                Assert.Equal(Inspecao(form).CIFinal.Codigo, Inspecao(form).CodigoInspecaoUGC);
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "fotos", "CSV", Inspecao(form).CodigoInspecaoUGC.ToString(), "frente.jpg")));
            }
        }

        [Fact]
        public void AbrirMostraInspecaoEmBrancoSemCreditos()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // The credits label is filled some time after Show returns. The loop pumps
                // messages every 20 ms, for up to 100 tries, until the label has text.
                for (int i = 0; i < 100 && C<Label>(form, "lblCreditos").Text.Length == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // Six characters are typed to check the digit counter label.
                Digitar(form, "txtChassiConsulta", "9BWZZZ");

                Assert.StartsWith("Créditos UGC: 0", C<Label>(form, "lblCreditos").Text);
                Assert.Equal("6 digitos informados", C<Label>(form, "lblChassiDigitado").Text);
                Assert.False(Inspecao(form).Edicao.Value);
                Assert.Null(Inspecao(form).Veiculo.Chassi);
                Assert.Empty(C<ListaEscopos>(form, "listaEscopos").Selecionados);
            }
        }

        [Fact]
        public void ConsultarBINComCSVAnteriorEReavaliacaoTrazOsDadosDele()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // A previous CSV number plus chkBuscarAnterior makes the query bring data from
                // that CSV, such as the 118 power.
                C<ListaEscopos>(form, "listaEscopos").txtCSVDesistidoReavaliado.Text = "2026000999";
                Digitar(form, "chkBuscarAnterior", "x");
                Consultar(form, Sandero, 1090);
                Digitar(form, "dadosEspecificos", null);

                Assert.Equal("Pode Gerar CSV: Não", C<Label>(form, "lblCSVPossivel").Text);
                Assert.Equal("Veiculo sem indicadores.", C<Label>(form, "lblIndicadores").Text);
                Assert.Equal("Dado RNC anterior", C<Label>(form, "lblInspecaoAnterior").Text);
                Assert.Equal(118, C<NumericUpDown>(form, "nudPotencia").Value);
                Assert.Equal(new[] { "Número do motor", "Análise de gases" }, C<DadosEspecificos>(form, "dadosEspecificos").Caracteristicas.Select(c => c.Caracteristica));
            }
        }

        [Fact]
        public void ConsultarBINComCamposErradosMarcaOsCamposENaoConsulta()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // The chassis is malformed, both CPF and CNPJ are filled, no UF is set and no
                // scope is ticked. That gives four marked fields with one message, and no query is
                // stored.
                Digitar(form, "txtChassiConsulta", "9B-1", "txtPlacaConsulta", "ABC1234", "mskCPF", "52998224725", "mskCNPJ", "11222333000181");

                Clicar(form, "btnConsultarBIN");

                Assert.Equal(new[] { "Verifique os campos assinalados!" }, tela.Mensagens);
                Assert.Equal("Marque pelo menos um escopo", Erro(form, "listaEscopos"));
                Assert.Equal("Informe chassi válido", Erro(form, "txtChassiConsulta"));
                Assert.Equal("Informe obrigatoriamente apenas o CPF ou o CNPJ!", Erro(form, "mskCNPJ"));
                Assert.Equal("Informe a UF", Erro(form, "cmbUFVeiculo"));
                Assert.Empty(Armazem.Ler<ConsultaBIN>("consultasbin"));
            }
        }

        [Fact]
        public void ImprimirAutorizacaoPreviaGravaEAbreOPdf()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Consultar(form, Gol, 1001);
                var grade = C<DataGridView>(form, "gridAutorizacoesNovo");
                tela.EscolherPasta(tela.Pasta);

                // Calls the protected OnCellContentClick by reflection to raise CellContentClick
                // for column 8 of row 0, as a click on that cell would.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(8, 0) });

                // Column 0 holds the authorization number, which also names the PDF.
                Assert.Equal("202400001", grade[0, 0].Value);
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "AutorizacaoPrevia202400001.pdf")));
            }
        }

        [Fact]
        public void DadosOriginaisSoDepoisDaConsultaECopiaOsDoCSVAnterior()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // This first click happens before any query and yields the single message asserted
                // below.
                Clicar(form, "btnDadosOriginais");
                Consultar(form, Sandero, 1079);
                // The copy answer is queued before the second click opens the original-data
                // dialog. The form then takes the previous CSV's power of 118, while
                // VeiculoOriginal keeps 106.
                tela.Responder(d => C<Button>(d, "btnCopiar").PerformClick());
                Clicar(form, "btnDadosOriginais");

                Assert.Equal(new[] { "A consulta na BIN não foi realizada!" }, tela.Mensagens);
                Assert.Equal(118, C<NumericUpDown>(form, "nudPotencia").Value);
                Assert.Equal(106, Inspecao(form).VeiculoOriginal.Potencia);
            }
        }

        [Fact]
        public void BuscasDeOSMarcaModeloMunicipioTextosECarga()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                // No plate or chassis has been entered, which produces the only message asserted
                // below.
                Clicar(form, "btnOS");
                Selecionar(tela, "grdMarcasModelos");
                Clicar(form, "btnMarcaModelo");
                Digitar(form, "cmbUFVeiculo", "RJ", "cmbObservacaoCSV", "Vidros", "chkCI", "x");
                C<NumericUpDown>(form, "nudPBT").Value = 3.5m;
                C<NumericUpDown>(form, "nudTara").Value = 1.2m;
                form.ValidateChildren();
                Clicar(form, "btnCopiarObservacaoCSV");
                // Capacity is PBT minus tare: 3.5 − 1.2 = 2.3.
                Clicar(form, "btnCalcularCapacidadeCarga");
                // 980.67 daN is roughly the weight of one tonne (1000 kg × 9.80665 m/s²), so the
                // conversion gives the tare of 1 asserted below.
                C<NumericUpDown>(form, "txtDanTara").Value = 980.67m;
                Clicar(form, "ConverterTara");

                Assert.Equal(new[] { "Veículo não identificado por placa ou chassi!" }, tela.Mensagens);
                Assert.Equal("VW/GOL 1.0", Inspecao(form).Veiculo.Marca.Nome);
                Assert.Equal(new[] { "Niterói", "Rio de Janeiro" }, C<ComboBox>(form, "cmbMunicipioVeiculo").Items.Cast<Municipio>().Select(m => m.Nome));
                Assert.Equal("Vidros com película dentro do limite de transmitância.", C<TextBox>(form, "txtObservacaoCI").Text);
                Assert.Equal(2.3m, C<NumericUpDown>(form, "nudCapacidadeCarga").Value);
                Assert.Equal(1m, Inspecao(form).Veiculo.Tara);
                Assert.Equal(1m, C<NumericUpDown>(form, "nudTara").Value);
            }
        }

        [Fact]
        public void KitGNVInstaladorCilindrosEComponentes()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Escopos(form, 1001);
                KitGNV(tela, form);
                var cilindros = C<DataGridView>(form, "grdCilindrosGNV");
                cilindros.CurrentCell = cilindros[0, 0];
                // Duplicating row 0 copies its serial "FB-1" into row 1, so the serial check flags
                // row 0.
                C<ToolStripButton>(form, "btnDuplicarCilindro").PerformClick();
                cilindros[1, 1].Value = "FB-1";
                // Moving row 0's next requalification to 2028 leaves only four years after
                // 2024-03-01, which triggers the five-year error.
                cilindros[5, 0].Value = new DateTime(2028, 3, 1);
                Clicar(form, "btnSalvarLocalmente");

                Assert.Equal("GNV Brasil Componentes Ltda", C<TextBox>(form, "txtEmpresaDetentoraCAGN").Text);
                Assert.Equal("LANDI RENZO", C<TextBox>(form, "txtMarcaRedutor").Text);
                Assert.Equal("4410 - GNV Center Conversões Ltda", C<TextBox>(form, "txtInstaladorGNV").Text);
                Assert.Equal(4, C<DataGridView>(form, "grdComponentes").RowCount);
                Assert.Equal(2, cilindros.RowCount);
                Assert.Contains("A data da próxima requalificação deve ser 5 anos", cilindros.Rows[0].ErrorText);
                Assert.Contains("Número de série já usado em outro cilindro.", cilindros.Rows[0].ErrorText);
            }
        }

        [Fact]
        public void RIDefineAValidadeEOsChecklistsCopiamAsMarcacoes()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Digitar(form, "chkCI", "x", "cmbTipoInspecao", "Inspeção com finalidade especial");
                // A special-purpose RI starts with a validity six months ahead. After the
                // checklist copies, the test expects today's date.
                Assert.Equal(DateTime.Today.AddMonths(6), C<DateTimePicker>(form, "dtpValidadeCI").Value.Date);
                Digitar(form, "cmbChecklist", "CSV - Segurança veicular");
                No(form, "arvoreTeste1", "Freios, suspensão e direção").Checked = true;
                // btnCopiarChecklistNC copies the CSV tree's ticks into the RI tree, and
                // btnCopiarChecklistRI copies them back, as the two final assertions check.
                Clicar(form, "btnCopiarChecklistNC");
                No(form, "arvoreTestesCI", "Outros").Checked = true;
                Clicar(form, "btnCopiarChecklistRI");

                Assert.True(C<GroupBox>(form, "grpCI").Enabled);
                Assert.NotNull(Inspecao(form).CI);
                Assert.Equal(DateTime.Today, C<DateTimePicker>(form, "dtpValidadeCI").Value.Date);
                Assert.Equal("CSV - Segurança veicular", C<ComboBox>(form, "cmbChecklistCI").Text);
                Assert.True(No(form, "arvoreTestesCI", "Freios, suspensão e direção").Checked);
                Assert.True(No(form, "arvoreTeste1", "Outros").Checked);
            }
        }

        [Fact]
        public void ReinspecaoCarregaOsDadosDoRIAnterior()
        {
            using (var tela = new Tela())
            {
                // Only the first plate has a previous RI. The second leads to the not-found
                // message.
                foreach (var placa in new[] { "ABC1234", "DEF5G67" })
                {
                    using (var form = new FormCadastrarCSVNovo())
                    {
                        form.Show();
                        Digitar(form, "txtPlacaConsulta", placa, "chkCI", "x");
                        C<CheckBox>(form, "chkReinspecao").CheckState = CheckState.Checked;
                        if (placa == "ABC1234")
                        {
                            Assert.Equal("Bruno Alves", C<ComboBox>(form, "cmbInspetor").Text);
                            Assert.Equal("OS-1001", Inspecao(form).NumeroOS);
                            Assert.Equal("4521", Inspecao(form).NumeroNF);
                            Assert.Equal("RI-77120", Inspecao(form).CI.NumeroReinspecao);
                            Assert.Equal("MARIA APARECIDA DOS SANTOS", Inspecao(form).Proprietario.Nome);
                            Assert.Equal(0.97m, Inspecao(form).Veiculo.Tara);
                            // Switching tabs must keep the inspector loaded from the previous RI.
                            C<TabControl>(form, "tabControl1").SelectedIndex = 1;
                            Assert.Equal("Bruno Alves", C<ComboBox>(form, "cmbInspetor").Text);
                            Assert.Equal(9003, Inspecao(form).CI.Inspetor.CodUGC);
                        }
                    }
                }

                Assert.Equal(new[] { "Carregar dados anteriores?", "Informações carregadas com sucesso.", "Carregar dados anteriores?", "Inspeção anterior não encontrada." }, tela.Mensagens);
            }
        }

        [Fact]
        public void DadosEspecificosVemDoGNVSinistroEMedicoes()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Consultar(form, Gol, 1001, 1005, 1006);
                KitGNV(tela, form);
                Digitar(form, "cmbTipoMonta", "Média monta", "txtBOSimilar", "BO 1/2026");
                var medicoes = Medicoes(form);
                medicoes[1, 0].Value = "2";
                medicoes[1, 1].Value = "3";
                Digitar(form, "dadosEspecificos", null);

                // ToDictionary throws if two characteristics share a code, so this also checks
                // that codes are unique.
                var dados = C<DadosEspecificos>(form, "dadosEspecificos").Caracteristicas.ToDictionary(d => d.Codigo, d => d.Detalhe);
                Assert.Equal(17, dados.Count);
                Assert.Equal("SG-1", dados[1020]);
                Assert.Equal("4410 - GNV Center Conversões Ltda", dados[1022]);
                Assert.Equal("FB-1", dados[1026]);
                Assert.Equal("Média monta", dados[1032]);
                Assert.Equal("BO 1/2026", dados[1033]);
                Assert.Equal("2", dados[1040]);
                Assert.Equal("3", dados[1041]);
            }
        }

        [Fact]
        public void VisualizacaoGravaOCSVEMostraAsAbasQueSeAplicam()
        {
            // The current directory is moved to the test folder because the preview HTML is
            // written under a relative zenvatro folder. The finally block restores it.
            var pasta = Environment.CurrentDirectory;
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                Environment.CurrentDirectory = Directory.CreateDirectory(tela.Pasta).FullName;
                try
                {
                    form.Show();
                    Preencher(tela, form, Onibus, 1001, 1006, 1007);
                    PreencherRI(form, "Segurança veicular");
                    Digitar(form, "tbcDocumentos", null);

                    var html = File.ReadAllText(Path.Combine(tela.Pasta, "zenvatro", "CSVVisualizacao.html"));
                    Assert.Contains("ONI4B56", html);
                    Assert.Equal(new[] { "tabCSV", "tabCITV", "tabANTT", "tabCI", "tabSeloGNV" }, C<TabControl>(form, "tbcDocumentos").TabPages.Cast<TabPage>().Select(t => t.Name));

                    // Opening the photo tab first lets InicializaUGC load the photo. Leaving for
                    // the documents tab then shows the capture message and returns to tbpFotos.
                    Digitar(form, "ucFotosCI", null);
                    C<CertificadoFotos>(form, "ucFotosCI").InicializaUGC(Negocio.Enums.Certificado.CSV, new[] { new Foto { Nome = "a.jpg", Conteudo = new byte[] { 1 } } }.ToList(), 0, true);
                    Digitar(form, "tbcDocumentos", null);

                    Assert.Equal(new[] { "Captura não encontrada, por favor insira as fotos do veículo." }, tela.Mensagens);
                    Assert.Equal("tbpFotos", Aba(form));
                }
                finally
                {
                    Environment.CurrentDirectory = pasta;
                }
            }
        }

        [Fact]
        public void SalvarLocalmenteGuardaAInspecaoEAsFotosDoRIEFecha()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarCSVNovo();
                form.Show();
                Preencher(tela, form, Gol, 1002);
                PreencherRI(form, "Segurança veicular");
                C<CertificadoFotos>(form, "ucFotosCI").InicializaUGC(Negocio.Enums.Certificado.CSV, new[] { new Foto { Nome = "frente.jpg", Conteudo = new byte[] { 1 } } }.ToList(), 0, true);

                Clicar(form, "btnSalvarLocalmente");

                Assert.Equal(new[] { "Inspeção salva com sucesso!" }, tela.Mensagens);
                Assert.True(form.IsDisposed);
                // The local save goes to the InspecaoCSVSerpro table, and the RI photos are stored
                // under the saved record's Codigo.
                var salva = Negocio.Persistencia.Banco.Ler<InspecaoCSVSerpro>("InspecaoCSVSerpro").Single();
                Assert.Equal("ABC1234", salva.Veiculo.Placa.Valor);
                Assert.Equal("Bruno Alves", salva.CI.Inspetor.Nome);
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "fotos", "local", "CSV", salva.Codigo.ToString(), "frente.jpg")));
            }
        }

        [Fact]
        public void SalvarLocalmenteExigeOTipoDeMontaEADataDaInspecaoAceitaPeloBanco()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarCSVNovo();
                form.Show();
                Preencher(tela, form, Gol, 1002, 1005);
                Digitar(form, "txtBOSimilar", "BO 2/2026");
                // With scope 1005 and a police report entered but no damage type, the save stops
                // with that field marked.
                Clicar(form, "btnSalvarLocalmente");
                Assert.Equal("Selecione o tipo de monta.", Erro(form, "cmbTipoMonta"));

                Digitar(form, "cmbTipoMonta", "Pequena monta", "dtpDataInspecao", null);
                var data = C<DateTimePicker>(form, "dtpDataInspecao");
                // 1899-12-31 lies below the range of dates the database accepts, so the second
                // save is refused on the date alone.
                data.Value = new DateTime(1899, 12, 31, 10, 0, 0);
                form.ValidateChildren();
                Clicar(form, "btnSalvarLocalmente");
                Assert.Equal("", Erro(form, "cmbTipoMonta"));
                Assert.StartsWith("A data da inspeção deve estar compreendida entre", Erro(form, "dtpDataInspecao"));
                // Both refused saves show the same message.
                Assert.Equal(Enumerable.Repeat("Verifique o preenchimento do formulário!", 2), tela.Mensagens);

                Digitar(form, "dtpDataInspecao", null);
                data.Value = DateTime.Now;
                form.ValidateChildren();
                Clicar(form, "btnSalvarLocalmente");
                Assert.Equal("Inspeção salva com sucesso!", tela.Mensagens.Last());
                Assert.Equal(TipoMonta.Pequena, Negocio.Persistencia.Banco.Ler<InspecaoCSVSerpro>("InspecaoCSVSerpro").Single().Sinistro.Monta);
            }
        }

        [Fact]
        public void EnviarComErroMostraOCampoEAAbaDoPrimeiroErro()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            using (var novo = new FormCadastrarCSVNovo())
            {
                form.Show();
                Preencher(tela, form, Gol, 1002);
                Digitar(form, "cbxInspetorPortal", "");
                Clicar(form, "btnSalvarUGC");
                novo.Show();
                // With 1001 also ticked, the first send leaves the CITV field without an error.
                // With 1006 alone, the next send marks it.
                Escopos(novo, 1001, 1006);
                Digitar(novo, "txtChassiConsulta", Gol[0]);
                Clicar(novo, "btnSalvarUGC");
                Assert.Equal("", Erro(novo, "txtNumeroCITV"));
                Escopos(novo, 1006);
                Clicar(novo, "btnSalvarUGC");

                // There is one message per refused send: one on the first form and two on the
                // second.
                Assert.Equal(Enumerable.Repeat("Verifique o preenchimento do formulário!", 3), tela.Mensagens);
                Assert.Equal("Selecione o inspetor.", Erro(form, "cbxInspetorPortal"));
                Assert.Equal("tbpProprietario", Aba(form));
                Assert.Equal("Consulte os dados do veículo na BIN.", Erro(novo, "btnDadosOriginais"));
                Assert.Equal("Digite o número do CITV, que é obrigatório para o tipo de inspeção CITV.", Erro(novo, "txtNumeroCITV"));
                Assert.Equal("tbpVeiculo", Aba(novo));
                Assert.Single(Armazem.Ler<CSVSenatran>("csvs"));
            }
        }

        [Fact]
        public void RegrasDoRIOutrosFreiosEConformidade()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Preencher(tela, form, Gol, 1002);
                PreencherRI(form, "Segurança veicular");
                Digitar(form, "txtObservacaoCI", "Sem observações.");
                No(form, "arvoreTeste1", "Freios, suspensão e direção").Checked = true;
                Clicar(form, "btnSalvarUGC");
                // Both errors are read after the first send, before chkCI is cleared and Outros is
                // ticked for the second.
                var freios = Erro(form, "txtObservacaoCI");
                var conformidade = Erro(form, "chkCI");
                Digitar(form, "chkCI", "");
                No(form, "arvoreTeste1", "Outros").Checked = true;
                Clicar(form, "btnSalvarUGC");

                Assert.Equal("A observação não contem o texto padrão sobre sistema de freios.", freios);
                Assert.Equal("O resultado de conformidade do RI está diferente do CSV.", conformidade);
                Assert.Equal("Ao selecionar Outros no Checklist do CSV é obrigatório selecionar algum item do checklist do RI.", Erro(form, "lblAlertaChecklistRI"));
                Assert.True(C<CheckBox>(form, "chkCI").Checked);
                Assert.Equal(2, tela.Mensagens.Count);
            }
        }

        [Fact]
        public void DivergenciaDaBINEFotosDeOutraPlacaImpedemOEnvio()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVNovo())
            {
                form.Show();
                Preencher(tela, form, Gol, 1002);
                // A PBT different from the BIN's requires a reason for the divergence.
                Digitar(form, "nudPBT", "2");
                Clicar(form, "btnSalvarUGC");
                var divergencia = Erro(form, "txtMotivoDivergenciaBIN");
                // Giving the reason clears that error, but the new plate no longer matches the app
                // photos.
                Digitar(form, "txtMotivoDivergenciaBIN", "Eixo reforçado", "txtPlacaConsulta", "XYZ9876");
                Clicar(form, "btnSalvarUGC");

                Assert.Equal("Informe o motivo da divergência de dados da BIN (PBT, CMT, Carga, Cilindradas e/ou Potência).", divergencia);
                Assert.Equal("Placa de identificação diferente da placa que consta nas fotos importadas do app.", Erro(form, "txtPlacaConsulta"));
                Assert.Equal("", Erro(form, "txtMotivoDivergenciaBIN"));
                Assert.Single(Armazem.Ler<CSVSenatran>("csvs"));
            }
        }

        [Fact]
        public void EditarCSVMantemONumeroENaoMudaOResultadoDoRI()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarCSVNovo();
                form.Show();
                Preencher(tela, form, Gol, 1001);
                PreencherRI(form, "Segurança veicular");
                Enviar(tela, form, 2);
                var numero = Inspecao(form).NumeroCSV;
                // Passing the CSV number opens the form in edit mode, which hides the local save
                // button.
                var edicao = new FormCadastrarCSVNovo(numero);
                edicao.Show();
                Assert.Equal("Edição de CSV nº " + numero, C<Label>(edicao, "lblTitulo").Text);
                Assert.False(C<Button>(edicao, "btnSalvarLocalmente").Visible);
                Assert.Equal(Gol[0], C<TextBox>(edicao, "txtChassiConsulta").Text);
                No(edicao, "arvoreTeste1", "Freios, suspensão e direção").Checked = true;
                Digitar(edicao, "cmbChecklistCI", "CSV - Segurança veicular");
                // Copying a failed brake item into the RI would change its conformity result,
                // which an edit refuses.
                Clicar(edicao, "btnCopiarChecklistNC");
                Clicar(edicao, "btnSalvarUGC");
                Assert.Equal("O resultado de conformidade do RI não pode ser alterado. Volte ao resultado anterior ou edite o RI em separado.", Erro(edicao, "chkCI"));
                No(edicao, "arvoreTeste1", "Freios, suspensão e direção").Checked = false;
                No(edicao, "arvoreTestesCI", "Freios, suspensão e direção").Checked = false;
                Digitar(edicao, "txtObservacaoCSV", "Retificado.");
                // With both trees restored and an observation added, the second send succeeds and
                // keeps the same CSV number, so the store ends with two records.
                Enviar(tela, edicao, 2);

                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, tela.Mensagens);
                Assert.True(edicao.IsDisposed);
                var csvs = Armazem.Ler<CSVSenatran>("csvs");
                Assert.Equal(2, csvs.Count);
                Assert.Equal("Retificado.", csvs.Single(c => c.Numero == numero).Observacao);
                Assert.Equal("FB-1", Inspecao(edicao).GNV.Cilindros.Single().NumeroSerie);
            }
        }
    }
}
