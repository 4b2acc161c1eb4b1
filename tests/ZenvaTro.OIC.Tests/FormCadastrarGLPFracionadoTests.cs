/*
 * Drives FormCadastrarGLPFracionado through its real controls and checks what it shows, marks and
 * stores. Helpers find controls by name through Tela.Controle, enter values and validate, click
 * buttons, read ErrorProvider texts and the selected tab, and read saved inspections back with
 * Banco.Ler. Each test opens a Tela in a using block. Dialogs the form opens are answered by the
 * lambda handed to tela.Responder before the click that opens them, and the texts the form shows
 * are checked through tela.Mensagens. Preencher builds a conforming CIV, which the other tests
 * either save or break one field at a time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Tests
{
    /// <summary>
    /// Assertions such as Salvas().Single() and an expected code of 1 rely on each new Tela
    /// starting with no saved inspections.
    /// </summary>
    public class FormCadastrarGLPFracionadoTests
    {
        /// <summary>
        /// Generic lookup by control name that passes straight to Tela.Controle. The class
        /// constraint lets it return components that are not controls, such as the ErrorProvider.
        /// </summary>
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        // Fills fields (name, text; a combo by its item's text, a radio button by any text) as a user does.
        private static void Digitar(Form form, params string[] campos)
        {
            // Walks the arguments as name/value pairs, so the array must hold an even count, or
            // campos[i + 1] throws for the last name.
            for (int i = 0; i < campos.Length; i += 2)
            {
                var campo = C<Control>(form, campos[i]);
                // Selects the field's tab first, whether the field sits directly on a TabPage or
                // one container below it. Fields nested deeper leave the tab unchanged.
                var aba = campo.Parent as TabPage ?? campo.Parent.Parent as TabPage;
                if (aba != null)
                {
                    C<TabControl>(form, "tabControl1").SelectedTab = aba;
                }
                var combo = campo as ComboBox;
                if (combo != null)
                {
                    // Matches on the displayed text from GetItemText, so combos holding domain
                    // objects can be set by name. With no match FindIndex returns -1, which clears
                    // the selection. This is how an empty value such as cmbInspetor "" deselects
                    // the inspector.
                    combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(x => combo.GetItemText(x) == campos[i + 1]);
                }
                else if (campo is RadioButton)
                {
                    ((RadioButton)campo).Checked = true;
                }
                else
                {
                    // Every other control, masked boxes and NumericUpDown included, takes the
                    // value through Text.
                    campo.Text = campos[i + 1];
                }
                // Validating after each pair runs the form's Validating handlers as leaving the
                // field would. Error marks, enabled states and dependent lists therefore update
                // before the next pair is entered.
                form.ValidateChildren();
            }
        }

        /// <summary>
        /// Returns the ErrorProvider text for the named control. An empty string means no error,
        /// which the mskPlaca check after switching to CIPP relies on.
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
        /// Name of the selected tab, used to see which page the form jumps to after a failed save.
        /// </summary>
        private static string Aba(Form form)
        {
            return C<TabControl>(form, "tabControl1").SelectedTab.Name;
        }

        /// <summary>
        /// Reads back every stored InspecaoGLPFracionado, so tests assert on what btnSalvar
        /// actually persisted rather than on the form's state.
        /// </summary>
        private static List<InspecaoGLPFracionado> Salvas()
        {
            return Banco.Ler<InspecaoGLPFracionado>("InspecaoGLPFracionado");
        }

        /// <summary>
        /// Loads photos straight into ucFotos through InicializaUGC for a CIV, each with a one-byte
        /// content. The save test then expects each file under fotos/CIV/&lt;code&gt;/&lt;name&gt;
        /// beneath tela.Pasta.
        /// </summary>
        private static void Fotos(Form form, params string[] nomes)
        {
            C<CertificadoFotos>(form, "ucFotos").InicializaUGC(Certificado.CIV, nomes.Select(n => new Foto { Nome = n, Conteudo = new byte[] { 1 } }).ToList(), 0, true);
        }

        // A conforming CIV: owner and vehicle from the previous CIV 10234, a new service order.
        private static void Preencher(Tela tela, Form form)
        {
            // The CIV radio is set before looking up the earlier document, because the lookup
            // needs a document type. The lookup test shows that without one only a message
            // appears.
            Digitar(form, "rbtCIV", "", "txtNumeroDocumentoUGC", "10234");
            // The lookup fills owner and vehicle data that the saved record later carries (owner,
            // make/model, municipality), though none of these is typed here.
            Clicar(form, "btnBuscarInspecaoAnterior");
            Digitar(form, "mskPlaca", "JKL2M34", "mskChassi", "9BM958074AB123456", "txtNumeroDocumento", "1111", "cmbInspetor", "Carlos Pereira",
                "cmbResponsavelTecnico", "Ana Ribeiro", "cmbEscopoAcreditacao", "Produtos perigosos - GLP fracionado");
            // Registered before btnBuscarOS because that click opens the new-order dialog. The
            // dialog's value of 250 reaches the saved record as ValorNF 250m.
            tela.Responder(dialogo =>
            {
                Digitar((Form)dialogo, "txtCliente", "GAS NORTE", "txtNumeroNF", "5120", "nudValor", "250");
                C<Button>(dialogo, "btnSalvar").PerformClick();
            });
            Clicar(form, "btnBuscarOS");
        }

        [Fact]
        public void SalvarGuardaAInspecaoComONovoCodigoEAsFotosEFecha()
        {
            // The saved owner differs from the client typed in the order dialog, because it comes
            // from the earlier-CIV lookup. Municipality and make/model come from there too.
            using (var tela = new Tela())
            {
                var form = new FormCadastrarGLPFracionado();
                // No using block around this form, because a successful save is expected to
                // dispose it.
                form.Show();
                Preencher(tela, form);
                Fotos(form, "gaiola.jpg");

                Clicar(form, "btnSalvar");

                // A successful save produces exactly one message and closes the form.
                Assert.Equal(new[] { "Inspeção GLP salva com sucesso." }, tela.Mensagens);
                Assert.True(form.IsDisposed);
                var salva = Salvas().Single();
                Assert.Equal(new object[] { 1, Certificado.CIV, 1111, "JKL2M34", "MB/ATEGO 1719", "GAS NORTE DISTRIBUIDORA LTDA", "São Paulo", 250m, "Carlos Pereira" },
                    new object[] { salva.Codigo, salva.Certificado, salva.NumeroDocumento, salva.Veiculo.Placa.Valor, salva.Veiculo.Marca.Nome, salva.Proprietario, salva.Municipio.Nome, salva.ValorNF, salva.Inspetor.Nome });
                // Photos are written under tela.Pasta, grouped by certificate type and then by the
                // new inspection's code, here 1.
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "fotos", "CIV", "1", "gaiola.jpg")));
            }
        }

        [Fact]
        public void SalvarCIPPDeCaminhaoNaoExigeAsCaracteristicasDesabilitadas()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarGLPFracionado();
                form.Show();
                // A CIPP enables the equipment fields, which are then filled. Characteristics the
                // form disables for a truck stay blank and still pass validation.
                Digitar(form, "rbtCIPP", "", "txtNumeroDocumentoUGC", "20456");
                Clicar(form, "btnBuscarInspecaoAnterior");
                // cmbTipo is chosen after the lookup because the CIPP lookup leaves it empty, as
                // the lookup test asserts.
                Digitar(form, "cmbTipo", "Caminhão", "txtNumeroDocumento", "1112", "cmbInspetor", "Carlos Pereira", "cmbResponsavelTecnico", "Ana Ribeiro",
                    "cmbEscopoAcreditacao", "Produtos perigosos - GLP fracionado", "cmbTipoEquipamento", "Gaiola", "txtNomeFabricante", "GAIOLAS SUL", "txtNumeroEquipamento", "G-77");
                tela.Responder(dialogo =>
                {
                    Digitar((Form)dialogo, "txtCliente", "ANTONIO FERREIRA NETO", "txtNumeroNF", "5121", "nudValor", "180");
                    C<Button>(dialogo, "btnSalvar").PerformClick();
                });
                Clicar(form, "btnBuscarOS");
                Fotos(form, "gaiola.jpg");

                Clicar(form, "btnSalvar");

                Assert.Equal(new[] { "Inspeção GLP salva com sucesso." }, tela.Mensagens);
                Assert.Equal("Caminhão", Salvas().Single().Veiculo.Tipo.Nome);
            }
        }

        [Fact]
        public void SalvarComErrosMarcaOsCamposMostraAPrimeiraAbaComErroENaoGuarda()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarGLPFracionado())
            {
                form.Show();
                // With only the result chosen, saving first reports the missing CIPP/CIV choice.
                // Field errors are still marked on the vehicle and GLP pages.
                Digitar(form, "rbtConforme", "");
                Clicar(form, "btnSalvar");
                Assert.Equal("Por favor selecione CIPP ou CIV.", tela.Mensagens.Last());
                // The form switches to the first tab holding an error, here the vehicle tab.
                Assert.Equal("tbpVeiculo", Aba(form));
                Assert.Equal("Digite uma Placa contendo apenas letras e números.", Erro(form, "mskPlaca"));
                Assert.Equal("Informe a Marca e Modelo do veículo", Erro(form, "txtMarcaModelo"));
                Assert.Equal("Digite o ano de fabricação.", Erro(form, "nudAnoFabricacao"));
                Assert.Equal("Selecione o inspetor.", Erro(form, "cmbInspetor"));

                // Fills everything, then clears only the CNPJ, so the owner tab becomes the first
                // with an error.
                Preencher(tela, form);
                Digitar(form, "mskCNPJ", "");
                Clicar(form, "btnSalvar");
                Assert.Equal("Verifique o preenchimento do formulário!", tela.Mensagens.Last());
                Assert.Equal("tbpProprietario", Aba(form));
                Assert.Equal("Digite obrigatoriamente o CPF ou o CNPJ!", Erro(form, "mskCNPJ"));

                // Restoring the CNPJ and clearing the inspector moves the jump to the GLP tab.
                Digitar(form, "mskCNPJ", "45317890000106", "cmbInspetor", "");
                Clicar(form, "btnSalvar");
                Assert.Equal("tbpGLP", Aba(form));

                // A nonconforming result brings two more rules, met in turn below: at least one
                // photo, then at least one checked test item.
                Digitar(form, "cmbInspetor", "Carlos Pereira", "rntNaoConforme", "");
                Clicar(form, "btnSalvar");
                Assert.Equal("Inclua no mínimo 1 foto(s).", Erro(form, "ucFotos"));
                Assert.Equal("tbpFotos", Aba(form));

                Fotos(form, "grade.jpg");
                Clicar(form, "btnSalvar");
                Assert.Equal("Marque os itens não conformes.", Erro(form, "arvoreTeste1"));
                Assert.Equal("tbpTestes", Aba(form));

                // Checks a leaf three levels down in the test tree of ArvoreTeste, giving the
                // inspection a nonconforming item.
                Tela.Controle<TreeView>(C<ArvoreTeste>(form, "arvoreTeste1"), "treeView1").Nodes[1].Nodes[1].Nodes[0].Checked = true;
                // Switching back to conforming with that item still checked triggers the reverse
                // rule.
                Digitar(form, "rbtConforme", "");
                Clicar(form, "btnSalvar");
                Assert.Equal("Inspeção conforme não pode ter itens não conformes.", Erro(form, "arvoreTeste1"));

                // A document number containing a letter is reported in a message box. The form
                // stays open and nothing is stored.
                Digitar(form, "rntNaoConforme", "", "txtNumeroDocumento", "11A1");
                Clicar(form, "btnSalvar");
                Assert.Equal("Numero Documento Inválido", tela.Mensagens.Last());
                Assert.False(form.IsDisposed);
                Assert.Empty(Salvas());
            }
        }

        [Fact]
        public void BuscarInspecaoAnteriorTrazOsDadosDaUGCOuAvisa()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarGLPFracionado())
            {
                form.Show();
                // Three failing lookups in turn, each adding one message: no number, a number but
                // no type, then CIV for a number that only resolves as a CIPP.
                Clicar(form, "btnBuscarInspecaoAnterior");
                Digitar(form, "txtNumeroDocumentoUGC", "20456");
                Clicar(form, "btnBuscarInspecaoAnterior");
                Digitar(form, "rbtCIV", "");
                Clicar(form, "btnBuscarInspecaoAnterior");
                Assert.Equal(new[] { "Não foi identificado o número do CIV ou do CIPP!", "Nenhum tipo de documento foi informado!",
                    "A ação escolhida não gerou resultados. Favor revisar os dados informados e tentar novamente!" }, tela.Mensagens);

                // The same number as a CIPP succeeds without a message, so the count stays at
                // three.
                Digitar(form, "rbtCIPP", "");
                Clicar(form, "btnBuscarInspecaoAnterior");
                Assert.Equal(3, tela.Mensagens.Count);
                // The vehicle type comes back empty while plate, chassis, Renavam, owner,
                // municipality and district are filled.
                Assert.Equal(new[] { "MNO3P45", "9BD27803MA7654321", "", "0123498765-9", "ANTONIO FERREIRA NETO", "Curitiba", "CENTRO" },
                    new[] { "mskPlaca", "mskChassi", "cmbTipo", "mskRenavam", "txtProprietario", "cmbMunicipioProprietario", "txtBairro" }.Select(c => C<Control>(form, c).Text));
            }
        }

        [Fact]
        public void CamposAcompanhamAsEscolhas()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarGLPFracionado())
            {
                form.Show();
                // CIV disables the equipment type and CIPP enables it.
                Digitar(form, "rbtCIV", "");
                Assert.False(C<Control>(form, "cmbTipoEquipamento").Enabled);
                Digitar(form, "rbtCIPP", "");
                Assert.True(C<Control>(form, "cmbTipoEquipamento").Enabled);

                // Automóvel disables the species and hides the make/model button and the monobloc
                // check. Caminhonete brings all three back.
                Digitar(form, "cmbTipo", "Automóvel");
                Assert.Equal(new[] { false, false, false }, new[] { C<Control>(form, "cmbEspecie").Enabled, C<Control>(form, "btnMarcaModelo").Visible, C<Control>(form, "chkMonobloco").Visible });
                Digitar(form, "cmbTipo", "Caminhonete");
                Assert.Equal(new[] { true, true, true }, new[] { C<Control>(form, "cmbEspecie").Enabled, C<Control>(form, "btnMarcaModelo").Visible, C<Control>(form, "chkMonobloco").Visible });

                Digitar(form, "rntNaoConforme", "");
                // A nonconforming result disables both the issue date and the expiry date.
                Assert.False(C<Control>(form, "dtpDataEmissao").Enabled || C<Control>(form, "dtpDataVencimento").Enabled);

                // Short plate and chassis values get format errors as soon as they are validated,
                // before any save. The save itself reports an empty plate with a different text.
                Digitar(form, "mskPlaca", "AB12", "mskChassi", "9B");
                Assert.Equal("Número de placa inválida", Erro(form, "mskPlaca"));
                Assert.Equal("Número de chassi inválido", Erro(form, "mskChassi"));
            }
        }

        [Fact]
        public void ConsultasPreenchemOSMarcaModeloEEndereco()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarGLPFracionado())
            {
                form.Show();
                Clicar(form, "btnBuscarOS");
                // Without a plate or chassis, the service-order search only warns.
                Assert.Equal("Veículo não identificado por placa ou chassi!", tela.Mensagens.Single());

                Digitar(form, "mskPlaca", "ABC1234");
                // Clicks Selecionar with the grid's current row left as the dialog opened. The
                // chosen order's number and invoice land in txtOS and txtNF.
                tela.Responder(dialogo => C<Button>(dialogo, "btnSelecionar").PerformClick());
                Clicar(form, "btnBuscarOS");
                Assert.Equal("OS-1004 4601", C<Control>(form, "txtOS").Text + " " + C<Control>(form, "txtNF").Text);

                tela.Responder(dialogo =>
                {
                    var grade = C<DataGridView>(dialogo, "grdMarcasModelos");
                    // Picks the fourth row of the make/model grid, whose text ends up in
                    // txtMarcaModelo.
                    grade.CurrentCell = grade[0, 3];
                    C<Button>(dialogo, "btnSelecionar").PerformClick();
                });
                Clicar(form, "btnMarcaModelo");
                Assert.Equal("FIAT/STRADA WORKING", C<Control>(form, "txtMarcaModelo").Text);

                Digitar(form, "cmbUF", "RJ");
                // Choosing a state reloads the municipality combo with that state's municipalities
                // only.
                Assert.Equal(new[] { "Niterói", "Rio de Janeiro" }, C<ComboBox>(form, "cmbMunicipioProprietario").Items.Cast<object>().Select(m => m.ToString()));
                Digitar(form, "cmbUF", "SP", "cmbMunicipioProprietario", "São Paulo");
                // The district dialog returns whatever is typed in its text box when OK is
                // clicked.
                tela.Responder(dialogo =>
                {
                    Digitar((Form)dialogo, "txtBairro", "Vila Mariana");
                    C<Button>(dialogo, "btnOK").PerformClick();
                });
                Clicar(form, "btnBuscarBairro");
                Assert.Equal("Vila Mariana", C<Control>(form, "txtBairro").Text);

                var semEndereco = C<LinkLabel>(form, "lnkSemEndereco");
                // LinkLabel has no public click method, so the protected OnLinkClicked is invoked
                // by reflection with a null link. This raises LinkClicked as a click would,
                // filling the address with a fixed notice and clearing the district.
                semEndereco.GetType().GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(semEndereco, new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Assert.StartsWith("PREENCHIMENTO NÃO NECESSÁRIO", C<Control>(form, "txtEndereco").Text);
                Assert.Equal("", C<Control>(form, "txtBairro").Text);
            }
        }

        [Fact]
        public void RegrasDaPlacaDoProprietarioEDaNotaFiscal()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarGLPFracionado())
            {
                form.Show();
                Preencher(tela, form);
                // Starting from a full CIV, switches to CIPP with an empty plate and adds an RG, a
                // letter in the invoice number, a zero invoice value and an e-mail list ending in
                // a separator.
                Digitar(form, "mskPlaca", "", "rbtCIPP", "", "mskCPF", "24681357928", "txtRG", "12.345", "txtNF", "51A", "nudValorNF", "0",
                    "txtEmail", "frota@gasnorte.example.com;");
                Clicar(form, "btnSalvar");
                // Under CIPP an empty plate carries no error.
                Assert.Equal("", Erro(form, "mskPlaca"));
                Assert.Equal("Digite obrigatoriamente o CPF ou o CNPJ!", Erro(form, "mskCNPJ"));
                Assert.Equal("RG deve ser informado apenas para pessoa física.", Erro(form, "txtRG"));
                Assert.Equal("Número da Nota Fiscal só pode conter números.", Erro(form, "txtNF"));
                Assert.Equal("Valor da Nota Fiscal deve ser informado.", Erro(form, "nudValorNF"));
                Assert.Equal("Digite um endereço de e-mail válido.", Erro(form, "txtEmail"));

                // Back to CIV with the CNPJ cleared, the plate is required again and the RG is
                // checked for its characters. Two full addresses separated by a semicolon are
                // accepted.
                Digitar(form, "rbtCIV", "", "mskCNPJ", "", "txtEmail", "frota@gasnorte.example.com;compras@gasnorte.example.com");
                Clicar(form, "btnSalvar");
                Assert.Equal("Digite uma Placa contendo apenas letras e números.", Erro(form, "mskPlaca"));
                Assert.Equal("RG contém caracteres inválidos.", Erro(form, "txtRG"));
                Assert.Equal("", Erro(form, "txtEmail"));
                Digitar(form, "txtRG", "");
                Clicar(form, "btnSalvar");
                // Once cleared, the RG is reported as missing, and none of these failed saves
                // stored anything.
                Assert.Equal("Digite o RG da pessoa.", Erro(form, "txtRG"));
                Assert.Empty(Salvas());
            }
        }
    }
}
