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
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        private static void Aba(Form form, string aba)
        {
            C<TabControl>(form, "tabControl1").SelectedTab = C<TabPage>(form, aba);
        }

        private static void Escolher(ComboBox combo, string texto)
        {
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => combo.GetItemText(i) == texto);
        }

        /// <summary>
        /// Fills a laudo as a user does, the make/model and the new service order through their dialogs.
        /// </summary>
        private static void Preencher(Tela tela, FormCadastrarLaudoSISLIT form)
        {
            C<MaskedTextBox>(form, "mskPlaca").Text = "ABC1D23";
            C<MaskedTextBox>(form, "mskChassi").Text = "9BWZZZ377VT009999";
            C<MaskedTextBox>(form, "mskRenavam").Text = "12345678900";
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

            tela.Responder(dialogo =>
            {
                C<TextBox>(dialogo, "txtCliente").Text = "JOAO DA SILVA";
                C<TextBox>(dialogo, "txtNumeroNF").Text = "777";
                C<NumericUpDown>(dialogo, "nudValor").Value = 150;
                C<Button>(dialogo, "btnSalvar").PerformClick();
            });
            Tela.Clicar(C<Button>(form, "btnOS"));
        }

        [Fact]
        public void SalvarEnviaOLaudoAoSISLITGravaOPdfEFecha()
        {
            using (var tela = new Tela())
            {
                var form = new FormCadastrarLaudoSISLIT();
                form.Show();
                Preencher(tela, form);
                var pasta = Directory.CreateDirectory(Path.Combine(tela.Pasta, "laudos")).FullName;
                tela.EscolherPasta(pasta);

                Tela.Clicar(C<Button>(form, "btnSalvar"));

                Assert.Empty(tela.Mensagens);
                Assert.True(form.IsDisposed);
                var laudo = Armazem.Ler<Servicos.UGC.InspecaoLaudoSISLIT>("laudos").Last();
                Assert.Equal("ABC1D23", laudo.NumeroPlaca.Valor);
                Assert.Equal(Servicos.UGC.SituacaoLaudoSISLIT.Aprovado, laudo.Situacao);
                Assert.Equal("Campinas", laudo.Municipio);
                Assert.Equal(150m, laudo.ValorNF);
                Assert.True(File.Exists(Path.Combine(pasta, laudo.Codigo + "-CertificadoSISLIT" + laudo.NumeroLaudo + ".pdf")));
            }
        }
    }
}
