/*
 * Exercises FormCadastrarLaudoSISLIT end to end. Tests fill the vehicle, owner and CI tabs, answer
 * the dialogs the form opens, save, and check both the field errors and what reaches the laudo
 * store. Sent laudos are read back from Armazem's laudos collection. Tests that must not send
 * anything check that its count stays at three. Dialog handlers go to tela.Responder before the
 * click that opens them, and the PDF folder is handed over with tela.EscolherPasta before saving.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Tests
{
    public class FormCadastrarLaudoSISLITTests
    {
        /// <summary>
        /// Name lookup through Tela.Controle. The class constraint also admits components such as
        /// ErrorProvider and BindingSource.
        /// </summary>
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        private static void Aba(Form form, string aba)
        {
            // Sets SelectedTab directly, so fields on that page are shown before they are filled
            // and validated.
            C<TabControl>(form, "tabControl1").SelectedTab = C<TabPage>(form, aba);
        }

        private static void Escolher(ComboBox combo, string texto)
        {
            // Selects by displayed text. With no match the index is -1 and the combo ends up with
            // nothing selected.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => combo.GetItemText(i) == texto);
        }

        /// <summary>
        /// Fills a laudo as a user does, the make/model and the new service order through their dialogs.
        /// </summary>
        private static void Preencher(Tela tela, FormCadastrarLaudoSISLIT form)
        {
            // Text is set without leaving the field, so ValidateChildren at the end of each page
            // is what runs the page's validation.
            C<MaskedTextBox>(form, "mskPlaca").Text = "ABC1D23";
            C<MaskedTextBox>(form, "mskChassi").Text = "9BWZZZ377VT009999";
            C<MaskedTextBox>(form, "mskRenavam").Text = "12345678900";
            // Registered before btnMarcaModelo is clicked. It selects the first make/model row and
            // confirms it.
            tela.Responder(dialogo =>
            {
                var grade = C<DataGridView>(dialogo, "grdMarcasModelos");
                grade.CurrentCell = grade[0, 0];
                C<Button>(dialogo, "btnSelecionar").PerformClick();
            });
            Tela.Clicar(C<Button>(form, "btnMarcaModelo"));
            Escolher(C<ComboBox>(form, "cmbTipoVeiculo"), "Automóvel");
            Escolher(C<ComboBox>(form, "cmbEspecie"), "Passageiro");
            Escolher(C<ComboBox>(form, "cmbCor"), "Prata");
            Escolher(C<ComboBox>(form, "cmbCombustivel"), "Álcool/Gasolina");
            Escolher(C<ComboBox>(form, "cmbCarrocaria"), "Não aplicável");
            Escolher(C<ComboBox>(form, "cmbCategoriaVeiculo"), "Particular");
            Escolher(C<ComboBox>(form, "cmbUFVeiculo"), "SP");
            C<NumericUpDown>(form, "nudAnoFabricacao").Value = 2020;
            C<NumericUpDown>(form, "nudAnoModelo").Value = 2021;

            form.ValidateChildren();
            // The municipality is chosen after the state because choosing the state reloads the
            // municipality list.
            Aba(form, "tbpProprietario");
            C<TextBox>(form, "txtProprietario").Text = "JOAO DA SILVA";
            C<MaskedTextBox>(form, "mskCPF").Text = "52998224725";
            C<TextBox>(form, "txtRG").Text = "4455667";
            C<TextBox>(form, "txtEndereco").Text = "Rua das Flores";
            C<TextBox>(form, "txtNumeroEndereco").Text = "10";
            C<TextBox>(form, "txtBairroProprietario").Text = "Centro";
            Escolher(C<ComboBox>(form, "cmbUF"), "SP");
            Escolher(C<ComboBox>(form, "cmbMunicipioProprietario"), "Campinas");

            form.ValidateChildren();
            Aba(form, "tbpCI");
            Escolher(C<ComboBox>(form, "cmbInspetor"), "Carlos Pereira");
            Escolher(C<ComboBox>(form, "cmbResponsavelTecnico"), "Ana Ribeiro");
            form.ValidateChildren();

            // The order dialog opened by btnOS records client, invoice number and a value of 150,
            // which the save test reads back as ValorNF 150m.
            tela.Responder(dialogo =>
            {
                C<TextBox>(dialogo, "txtCliente").Text = "JOAO DA SILVA";
                C<TextBox>(dialogo, "txtNumeroNF").Text = "777";
                C<NumericUpDown>(dialogo, "nudValor").Value = 150;
                C<Button>(dialogo, "btnSalvar").PerformClick();
            });
            Tela.Clicar(C<Button>(form, "btnOS"));
        }

        private static string Erro(Form form, string campo)
        {
            // Returns the ErrorProvider text on the named control, or an empty string when it has
            // none.
            return C<ErrorProvider>(form, "errorProvider1").GetError(C<Control>(form, campo));
        }

        private static object Inspecao(Form form)
        {
            // Reads the form's private _inspecao field by reflection. GetField returns null if no
            // such field exists, and GetValue would then throw.
            return form.GetType().GetField("_inspecao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        private static int LaudosEnviados()
        {
            // Counts the laudos stored under laudos. Three is the count when nothing has been sent
            // in the test.
            return Armazem.Ler<Servicos.UGC.InspecaoLaudoSISLIT>("laudos").Count;
        }

        [Fact]
        public void SalvarEnviaOLaudoAoSISLITGravaOPdfEFecha()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarLaudoSISLIT();
                form.Show();
                Preencher(tela, form);
                // Creates the output folder and hands it to the folder picker before saving, so
                // the PDF lands in a known place.
                var pasta = Directory.CreateDirectory(Path.Combine(tela.Pasta, "laudos")).FullName;
                tela.EscolherPasta(pasta);

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                // A successful save shows no message at all and disposes the form.
                Assert.Empty(tela.Mensagens);
                Assert.True(form.IsDisposed);
                // Last is the laudo just sent. With no tree item checked it is Aprovado, and the
                // municipality is the one chosen on the owner tab.
                var laudo = Armazem.Ler<Servicos.UGC.InspecaoLaudoSISLIT>("laudos").Last();
                Assert.Equal("ABC1D23", laudo.NumeroPlaca.Valor);
                Assert.Equal(Servicos.UGC.SituacaoLaudoSISLIT.Aprovado, laudo.Situacao);
                Assert.Equal("Campinas", laudo.Municipio);
                Assert.Equal(150m, laudo.ValorNF);
                // The PDF name joins the laudo's code, the fixed -CertificadoSISLIT part and the
                // laudo number.
                Assert.True(File.Exists(Path.Combine(pasta, laudo.Codigo + "-CertificadoSISLIT" + laudo.NumeroLaudo + ".pdf")));
            }
        }
    
        [Fact]
        public void SalvarComCamposVaziosOuInvalidosMarcaOsCamposENaoEnvia()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                C<MaskedTextBox>(form, "mskPlaca").Text = "AB12";
                C<MaskedTextBox>(form, "mskChassi").Text = "9B";
                form.ValidateChildren();
                // Format errors appear as soon as the fields are validated.
                Assert.Equal("Número de placa inválida", Erro(form, "mskPlaca"));
                Assert.Equal("Número de chassi inválido", Erro(form, "mskChassi"));
                // Saving from the CI tab. The failed save moves back to the vehicle tab, the first
                // with an error.
                Aba(form, "tbpCI");

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Equal(new[] { "Verifique o preenchimento do formulário!" }, tela.Mensagens);
                // On save, the plate's format error is replaced by the letters-and-digits message.
                Assert.Equal("Digite uma Placa contendo apenas letras e números.", Erro(form, "mskPlaca"));
                Assert.Equal("Selecione o inspetor.", Erro(form, "cmbInspetor"));
                Assert.Equal("Digite o proprietário.", Erro(form, "txtProprietario"));
                Assert.Same(C<TabPage>(form, "tbpVeiculo"), C<TabControl>(form, "tabControl1").SelectedTab);
                Assert.False(form.IsDisposed);
                Assert.Equal(3, LaudosEnviados());
            }
        }

        [Fact]
        public void DocumentosInvalidosSaoApontadosCadaUmNoSeuCampo()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                Preencher(tela, form);
                // Each document is altered after a full fill, so only that field fails its own
                // check. A single save reports all of them, each on its own field.
                C<MaskedTextBox>(form, "mskRenavam").Text = "12345678901";
                Aba(form, "tbpProprietario");
                C<MaskedTextBox>(form, "mskCPF").Text = "52998224700";
                C<TextBox>(form, "txtRG").Text = "12.34";
                C<MaskedTextBox>(form, "mskTelefone").Text = "11999";
                C<TextBox>(form, "txtEmail").Text = "joao@exemplo.com;joao";
                form.ValidateChildren();

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Equal("Digite um número de Renavam válido.", Erro(form, "mskRenavam"));
                Assert.Equal("Digite um CPF válido.", Erro(form, "mskCPF"));
                Assert.Equal("RG contém caracteres inválidos.", Erro(form, "txtRG"));
                Assert.Equal("Digite um telefone com 10 dígitos", Erro(form, "mskTelefone"));
                Assert.Equal("Digite um endereço de e-mail válido.", Erro(form, "txtEmail"));
                Assert.Equal(3, LaudosEnviados());

                Aba(form, "tbpProprietario");
                C<MaskedTextBox>(form, "mskCPF").Text = "";
                // Swapping the CPF for a CNPJ checks the CNPJ's own digits and turns the kept RG
                // into an error, since the owner is no longer an individual.
                C<MaskedTextBox>(form, "mskCNPJ").Text = "11222333000180";
                form.ValidateChildren();
                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Equal("Digite um CNPJ válido.", Erro(form, "mskCNPJ"));
                Assert.Equal("RG deve ser informado apenas para pessoa física.", Erro(form, "txtRG"));
            }
        }

        [Fact]
        public void ProprietarioCEPBairroESemEnderecoPreenchemOEndereco()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                Aba(form, "tbpProprietario");
                // The CPF is typed with punctuation. The owner search opened by btnProprietario
                // fills name and municipality from the selection confirmed in the dialog.
                C<MaskedTextBox>(form, "mskCPF").Text = "111.444.777-35";
                form.ValidateChildren();
                tela.Responder(dialogo => C<Button>(dialogo, "btnSelecionar").PerformClick());
                Tela.Clicar(C<Button>(form, "btnProprietario"));

                Assert.Equal("JOSE CARLOS LIMA", C<TextBox>(form, "txtProprietario").Text);
                Assert.Equal("Rio de Janeiro", C<ComboBox>(form, "cmbMunicipioProprietario").Text);

                C<MaskedTextBox>(form, "mskCEP").Text = "01310100";
                form.ValidateChildren();
                // btnManterEndereco keeps the street already typed, yet the CEP still sets
                // municipality and state.
                tela.Responder(dialogo => C<Button>(dialogo, "btnManterEndereco").PerformClick());
                Tela.Clicar(C<Button>(form, "btnCEP"));

                Assert.Equal("Avenida Rio Branco", C<TextBox>(form, "txtEndereco").Text);
                Assert.Equal("São Paulo", C<ComboBox>(form, "cmbMunicipioProprietario").Text);
                Assert.Equal("SP", C<ComboBox>(form, "cmbUF").Text);

                // btnUsarEndereco replaces both street and district with the CEP's.
                tela.Responder(dialogo => C<Button>(dialogo, "btnUsarEndereco").PerformClick());
                Tela.Clicar(C<Button>(form, "btnCEP"));
                Assert.Equal("Avenida Paulista", C<TextBox>(form, "txtEndereco").Text);
                Assert.Equal("Bela Vista", C<TextBox>(form, "txtBairroProprietario").Text);

                tela.Responder(dialogo =>
                {
                    // The district dialog lists the districts offered for the municipality. The
                    // result is whatever is typed in txtBairro.
                    var bairros = C<ListBox>(dialogo, "lstBairros");
                    Assert.Equal(new[] { "Bela Vista", "Sé", "Vila Mariana" }, bairros.Items.Cast<string>());
                    C<TextBox>(dialogo, "txtBairro").Text = "Vila Mariana";
                    C<Button>(dialogo, "btnOK").PerformClick();
                });
                Tela.Clicar(C<Button>(form, "btnBuscarBairroProprietarioAtual"));
                Assert.Equal("Vila Mariana", C<TextBox>(form, "txtBairroProprietario").Text);

                Escolher(C<ComboBox>(form, "cmbUF"), "MG");
                // Choosing a state reloads the municipality list with that state's entries only.
                Assert.Equal(new[] { "Belo Horizonte" }, C<ComboBox>(form, "cmbMunicipioProprietario").Items.Cast<object>().Select(m => m.ToString()));

                // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked.
                // The address gets a fixed notice and the district is cleared.
                C<LinkLabel>(form, "lnkSemEndereco").GetType().GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(C<LinkLabel>(form, "lnkSemEndereco"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Assert.StartsWith("PREENCHIMENTO NÃO NECESSÁRIO", C<TextBox>(form, "txtEndereco").Text);
                Assert.Equal("", C<TextBox>(form, "txtBairroProprietario").Text);
            }
        }

        [Fact]
        public void OrdemServicoDadosAnterioresEObservacaoPadronizadaPreenchemOLaudo()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                C<MaskedTextBox>(form, "mskPlaca").Text = "ABC1234";
                // Validating the plate is what lets the earlier-data and order searches find this
                // vehicle.
                form.ValidateChildren();

                tela.Responder(dialogo =>
                {
                    // btnDadosOriginais shows the earlier data in grdDados. Copiar brings
                    // make/model, colour and model year into the form.
                    Assert.Equal("VW/GOL 1.0", C<DataGridView>(dialogo, "grdDados")[2, 2].Value);
                    C<Button>(dialogo, "btnCopiar").PerformClick();
                });
                Tela.Clicar(C<Button>(form, "btnDadosOriginais"));
                Assert.Equal("VW/GOL 1.0", C<Label>(form, "txtMarcaModelo").Text);
                Assert.Equal("Prata", C<ComboBox>(form, "cmbCor").Text);
                Assert.Equal(2016m, C<NumericUpDown>(form, "nudAnoModelo").Value);

                tela.Responder(dialogo =>
                {
                    var ordens = C<DataGridView>(dialogo, "grdOrdens");
                    // Two orders exist for this plate, and the first row is chosen.
                    Assert.Equal(2, ordens.Rows.Count);
                    ordens.CurrentCell = ordens[0, 0];
                    C<Button>(dialogo, "btnSelecionar").PerformClick();
                });
                Tela.Clicar(C<Button>(form, "btnOS"));
                Assert.Equal("OS-1004", C<TextBox>(form, "txtOS").Text);
                Assert.Equal("4601", C<TextBox>(form, "txtNF").Text);

                Aba(form, "tbpCI");
                C<TextBox>(form, "txtObservacao").Text = "Vistoria sem pendências.";
                form.ValidateChildren();
                Escolher(C<ComboBox>(form, "cmbObservacaoPadronizada"), "Pneus");
                // The standardised observation is appended after a space as its full sentence, not
                // the short label shown in the combo.
                Assert.Equal("Vistoria sem pendências. Pneus com desgaste próximo ao limite.", C<TextBox>(form, "txtObservacao").Text);
            }
        }
    
        [Fact]
        public void TesteReprovadoExigeFotoEEmiteLaudoReprovado()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                Preencher(tela, form);
                Aba(form, "tbpInconformidade");
                var arvore = C<ZenvaTro.OIC.Controles.Controles.ArvoreTeste>(form, "arvoreTeste1");
                // Checking a nonconforming item makes photos mandatory, so the first save stops on
                // the photo tab without sending.
                Tela.Controle<TreeView>(arvore, "treeView1").Nodes[2].Nodes[0].Nodes[0].Checked = true;

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Equal("Inclua no mínimo 1 foto(s).", Erro(form, "ucFotos"));
                Assert.Same(C<TabPage>(form, "tbpFotos"), C<TabControl>(form, "tabControl1").SelectedTab);
                Assert.Equal(3, LaudosEnviados());

                var foto = new Negocio.Foto { Nome = "freio.jpg", Conteudo = new byte[] { 1, 2, 3 } };
                // Sets the photo list directly. Three bytes of content is enough for it to be
                // counted and written to disk.
                C<ZenvaTro.OIC.Controles.Controles.CertificadoFotos>(form, "ucFotos").InicializaUGC(Negocio.Enums.Certificado.LaudoSISLIT, new System.Collections.Generic.List<Negocio.Foto> { foto }, 0, true);
                // The folder picker gets tela.Pasta, the same root the photos are written under.
                tela.EscolherPasta(tela.Pasta);
                Tela.Clicar(C<Button>(form, "btnSalvar"));

                var laudo = Armazem.Ler<Servicos.UGC.InspecaoLaudoSISLIT>("laudos").Last();
                Assert.Equal(Servicos.UGC.SituacaoLaudoSISLIT.Reprovado, laudo.Situacao);
                // The checked item's description becomes the only nonconformity, and the laudo is
                // marked Reprovado.
                Assert.Equal(new[] { "Freio de serviço e de estacionamento" }, laudo.NaoConformidades);
                Assert.True(File.Exists(Path.Combine(tela.Pasta, "fotos", "LaudoSISLIT", laudo.Codigo.ToString(), "freio.jpg")));
            }
        }

        /// <summary>
        /// Types into a numeric field as a user does: its text selected on entering, then replaced.
        /// </summary>
        private static TextBox Digitar(NumericUpDown campo, string texto)
        {
            // Focusing first enters the control as tabbing in would, before its text is replaced.
            campo.Focus();
            // The TextBox child is NumericUpDown's editing box. Replacing its selected text mimics
            // typing instead of setting Value.
            var caixa = campo.Controls.OfType<TextBox>().First();
            caixa.SelectAll();
            caixa.SelectedText = texto;
            return caixa;
        }

        [Fact]
        public void UmDigitoDigitadoNumCampoNumericoVazioChegaAoLaudo()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                // Passageiros, bound to CapacidadePassageiros.
                Digitar(C<NumericUpDown>(form, "numericUpDownEx3"), "2");
                // Validation commits the typed text to the control's value. Binding then carries
                // it to the vehicle.
                form.ValidateChildren();

                // bsVeiculo's DataSource is the InspecaoVeiculo the form edits, so the bound
                // property shows what the laudo will receive.
                var veiculo = (Negocio.InspecaoVeiculo)Tela.Controle<BindingSource>(form, "bsVeiculo").DataSource;
                Assert.Equal(2, veiculo.CapacidadePassageiros);
            }
        }

        [Fact]
        public void CampoNumericoNaoRecebeSugestoesNemEntraNoArquivo()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarLaudoSISLIT())
            {
                form.Show();
                var caixa = Digitar(C<NumericUpDown>(form, "nudPassageiros"), "320");
                Aba(form, "tbpProprietario");
                C<TextBox>(form, "txtProprietario").Text = "MARIA";

                // Atualizar writes the entered texts as name-tab-value lines. Only the owner's
                // text box appears, and the numeric box offers no suggestions.
                C<ZenvaTro.OIC.Uteis.AutoCompletar>(form, "_autoCompletar").Atualizar();

                Assert.Equal(AutoCompleteMode.None, caixa.AutoCompleteMode);
                Assert.Equal(new[] { "txtProprietario\tMARIA" }, File.ReadAllLines(ZenvaTro.OIC.Uteis.AutoCompletar.Arquivo));
            }
        }
    }
}
