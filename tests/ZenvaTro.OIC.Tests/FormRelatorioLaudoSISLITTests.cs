/*
 * Tests FormRelatorioLaudoSISLIT by searching by plate or by a November–December 2026 period. It
 * raises the grid's protected click event to export a laudo or tick its checkbox, then presses
 * Desativar. Outcomes are checked in grid cells, in tela.Mensagens, in a PDF written to the chosen
 * folder, and in the statuses read back from the "laudos" store. Cancellation dialogs are answered
 * through tela.Responder, registered before the button that opens them.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Tests
{
    public class FormRelatorioLaudoSISLITTests
    {
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        /// <summary>
        /// Limpar runs first so that values left by an earlier search do not narrow the period
        /// search.
        /// </summary>
        private static DataGridView PesquisarPeriodo(FormRelatorioLaudoSISLIT form)
        {
            form.Show();
            C<Button>(form, "btnLimpar").PerformClick();
            C<CheckBox>(form, "chkDataInspecao").Checked = true;
            C<DateTimePicker>(form, "dtpInspecaoInicio").Value = new System.DateTime(2026, 11, 1);
            C<DateTimePicker>(form, "dtpInspecaoFim").Value = new System.DateTime(2026, 12, 31);
            C<Button>(form, "btnPesquisar").PerformClick();
            return C<DataGridView>(form, "gridMestre");
        }

        /// <summary>
        /// Unlike the CIPP tests, this helper does not move the current cell before raising the
        /// click.
        /// </summary>
        private static void ClicarCelula(DataGridView grade, int coluna, int linha)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        /// <summary>
        /// Single throws unless exactly one stored laudo has the number, so the read also checks
        /// that no duplicate exists.
        /// </summary>
        private static SituacaoLaudoSISLIT Situacao(int numero)
        {
            return Armazem.Ler<InspecaoLaudoSISLIT>("laudos").Single(l => l.NumeroLaudo == numero).Situacao;
        }

        [Fact]
        public void PesquisaPorPlacaListaOsLaudosDoVeiculo()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioLaudoSISLIT())
            {
                form.Show();
                C<MaskedTextBox>(form, "mskPlaca").Text = "DEF5G67";
                C<Button>(form, "btnPesquisar").PerformClick();

                var grade = C<DataGridView>(form, "gridMestre");
                Assert.Equal(1, grade.Rows.Count);
                // Column 0 is the selection checkbox, unticked after a search. Columns 1 and 2 are
                // 2 and 72, which the cancellation message later shows as "000000002-72".
                Assert.Equal(new object[] { false, 2, 72 }, new[] { grade[0, 0].Value, grade[1, 0].Value, grade[2, 0].Value });
                Assert.Equal("DEF5G67", grade[4, 0].Value);
                Assert.Equal("9BD17164G55001234", grade[5, 0].Value);
                Assert.Equal("Pendente", grade[6, 0].Value);
            }
        }

        [Fact]
        public void SemNenhumFiltroMarcaOsCamposENaoPesquisa()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioLaudoSISLIT())
            {
                form.Show();
                C<Button>(form, "btnPesquisar").PerformClick();

                var erros = C<ErrorProvider>(form, "errorProvider1");
                // With no filter, each of these four fields gets the same error and the grid stays
                // empty.
                foreach (var campo in new[] { "mskPlaca", "mskChassi", "dtpInspecaoFim", "nudNumeroLaudo" })
                {
                    Assert.Equal("No mínimo um campo deve ser preenchido!", erros.GetError(C<Control>(form, campo)));
                }
                Assert.Equal(0, C<DataGridView>(form, "gridMestre").Rows.Count);
            }
        }

        [Fact]
        public void ExportarGravaOPdfDoLaudo()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioLaudoSISLIT())
            {
                var grade = PesquisarPeriodo(form);
                var pasta = Directory.CreateDirectory(Path.Combine(tela.Pasta, "pdf")).FullName;
                tela.EscolherPasta(pasta);

                // Column 7 of row 0 exports laudo 1, and the file name ends in that number.
                ClicarCelula(grade, 7, 0);

                // ISO-8859-1 (code page 28591) turns each byte into one character, so text inside
                // the PDF can be matched.
                var pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(pasta, "LaudoSISLIT1.pdf")));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("Laudo SISLIT nº 000000001-91", pdf);
            }
        }

        [Fact]
        public void DesativarCancelaOsLaudosMarcadosQuandoTodosPodemSerCancelados()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioLaudoSISLIT())
            {
                var grade = PesquisarPeriodo(form);
                var desativar = C<Button>(form, "btnDesativar");

                // With no box ticked, Desativar only reports that nothing is selected.
                desativar.PerformClick();
                Assert.Equal("Nenhum Laudo selecionado!", tela.Mensagens.Last());

                // Clicking column 0 ticks the box of rows 0 and 1, which hold laudos 1 and 2.
                ClicarCelula(grade, 0, 0);
                ClicarCelula(grade, 0, 1);
                desativar.PerformClick();
                // Laudo 2 is Pendente, so the message names only that laudo. Laudo 1 stays
                // Aprovado, which shows that nothing is cancelled while any ticked laudo cannot
                // be.
                Assert.Contains("000000002-72", tela.Mensagens.Last());
                Assert.DoesNotContain("000000001-91", tela.Mensagens.Last());
                Assert.Equal(SituacaoLaudoSISLIT.Aprovado, Situacao(1));

                // A second click on row 1 unticks it, leaving only laudo 1 selected.
                ClicarCelula(grade, 0, 1);
                tela.Responder(dialogo =>
                {
                    var usuario = C<ComboBox>(dialogo, "cmbUsuario");
                    usuario.SelectedIndex = 0;
                    C<ComboBox>(dialogo, "cmbMotivo").SelectedIndex = 1;
                    C<TextBox>(dialogo, "txtObservacao").Text = "Inspeção refeita no mesmo dia";
                    C<Button>(dialogo, "btnConfirmar").PerformClick();
                });
                desativar.PerformClick();

                // The count in the message matches the single laudo left ticked.
                Assert.Equal("1 Laudo(s) cancelado(s) com sucesso.", tela.Mensagens.Last());
                Assert.Equal(SituacaoLaudoSISLIT.Cancelado, Situacao(1));
                Assert.Equal("Cancelado", grade[6, 0].Value);
                // After cancellation the row shows the new status and its checkbox is cleared.
                Assert.Equal(false, grade[0, 0].Value);
            }
        }
    }
}
