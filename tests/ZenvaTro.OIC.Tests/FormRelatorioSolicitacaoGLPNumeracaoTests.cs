/*
 * Tests FormRelatorioSolicitacaoGLPNumeracao against six stored form-numbering requests found by a
 * fixed request-date window. Rows are located by order number, and the helpers read the status
 * column and the three action columns. Clicks on column 10, 11 or 12 advance, cancel or confirm a
 * request, with dialogs answered through tela.Responder. Results are checked in the grid, in
 * tela.Mensagens and in the records read back from "glpnumeracao". The number ranges assigned to
 * successive requests continue one another, so the tests depend on the order of their clicks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Tests
{
    public class FormRelatorioSolicitacaoGLPNumeracaoTests
    {
        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        /// <summary>
        /// The window starts at 18:00 on 1 Oct 2026 and ends on 1 Dec 2026. An empty ordem leaves
        /// the order filter blank, which returns every request in the window.
        /// </summary>
        private static DataGridView Pesquisar(FormRelatorioSolicitacaoGLPNumeracao form, string ordem = "")
        {
            form.Show();
            C<TextBox>(form, "txtOrdemConfeccao").Text = ordem;
            C<CheckBox>(form, "chkDataSolicitado").Checked = true;
            C<DateTimePicker>(form, "dtpDataSolicitadoInicio").Value = new DateTime(2026, 10, 1, 18, 0, 0);
            C<DateTimePicker>(form, "dtpDataSolicitadoFim").Value = new DateTime(2026, 12, 1);
            C<Button>(form, "btnPesquisar").PerformClick();
            return C<DataGridView>(form, "gridMestre");
        }

        /// <summary>
        /// Here the clicked cell itself becomes current before OnCellClick is raised through
        /// reflection.
        /// </summary>
        private static void Clicar(DataGridView grade, int coluna, int linha)
        {
            grade.CurrentCell = grade[coluna, linha];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        /// <summary>
        /// Returns the status text (column 7) and the texts of the three action columns 10, 11 and
        /// 12. Convert.ToString turns a null cell into an empty string.
        /// </summary>
        private static string[] Linha(DataGridView grade, long ordem)
        {
            return new[] { 7, 10, 11, 12 }.Select(c => Convert.ToString(grade[c, Indice(grade, ordem)].Value)).ToArray();
        }

        private static InspecaoGLPFracionadoNumeracao Pedido(long ordem)
        {
            return Armazem.Ler<InspecaoGLPFracionadoNumeracao>("glpnumeracao").Single(p => p.NumeroOrdemConfeccao == ordem);
        }

        /// <summary>
        /// Matches the order number as a string in column 0. Single throws if the order appears in
        /// no row or in more than one row.
        /// </summary>
        private static int Indice(DataGridView grade, long ordem)
        {
            return grade.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == ordem.ToString()).Index;
        }

        [Fact]
        public void PesquisarListaUmaLinhaPorSolicitacaoComAsAcoesDoStatus()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                var grade = Pesquisar(form);

                // One row per request, each status showing its own set of action texts.
                Assert.Equal(6, grade.Rows.Count);
                Assert.Equal(new[] { "Solicitada", "ATUALIZAR", "CANCELAR", "EM ANDAMENTO" }, Linha(grade, 2026000101));
                Assert.Equal(new[] { "Em confecção na gráfica", "ATUALIZAR", "EM ANDAMENTO", "EM ANDAMENTO" }, Linha(grade, 2026000095));
                Assert.Equal(new[] { "Entregue aos Correios", "ENTREGUE AO CORREIOS", "ENTREGUE AO CORREIOS", "CONFIRMAR" }, Linha(grade, 2026000088));
                Assert.Equal(new[] { "Disponível para retirada na gráfica", "RETIRADA NA GRÁFICA", "RETIRADA NA GRÁFICA", "CONFIRMAR" }, Linha(grade, 2026000082));
                Assert.Equal(new[] { "Cancelada", "CANCELADO", "CANCELADO", "CANCELADO" }, Linha(grade, 2026000076));
                Assert.Equal(new[] { "Finalizado", "FINALIZADO", "FINALIZADO", "JÁ INFORMADO" }, Linha(grade, 2026000070));
                // Column 3 of order 2026000088 holds 40.
                Assert.Equal(40, grade[3, Indice(grade, 2026000088)].Value);

                // Filtering by order number returns only that request.
                Assert.Equal(1, Pesquisar(form, "2026000088").Rows.Count);
            }
        }

        [Fact]
        public void ClicarNosDadosMostraAQuantidadeEAsFaixasDisponibilizadas()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                var grade = Pesquisar(form);
                // Clicking column 2 of order 2026000088 writes its summary into txtDescricao.
                Clicar(grade, 2, Indice(grade, 2026000088));

                // The total of 90 is 40 + 0 + 40 + 10. Each range is inclusive, so 1051 to 1090 is
                // 40 numbers.
                Assert.Equal("Qtde Total Disponibilizada: 90\r\n\r\nQtde Disponibilizada por tipo\r\nCIV-TFGLP: de 1051 a 1090 (Total: 40)\r\n"
                    + "CIPP-TFGLP: de 0 a 0 (Total: 0)\r\nSelo: de 5071 a 5110 (Total: 40)\r\nPlaca: de 7011 a 7020 (Total: 10)", C<TextBox>(form, "txtDescricao").Text);
            }
        }

        [Fact]
        public void AtualizarLevaASolicitacaoAGraficaEDepoisEntregaAsFaixasSeguintes()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                var grade = Pesquisar(form);
                // A finalized order only adds a message and is left unchanged.
                Clicar(grade, 10, Indice(grade, 2026000070));
                Assert.Equal(new[] { "Esta Ordem/Tipo certificado já encontra-se finalizado." }, tela.Mensagens);
                // Atualizar moves a Solicitada request to Em confecção.
                Clicar(grade, 10, Indice(grade, 2026000101));
                Assert.Equal("Ordem de confecção No.2026000101 foi atualizada!", tela.Mensagens.Last());
                Assert.Equal(new[] { "Em confecção na gráfica", "ATUALIZAR", "EM ANDAMENTO", "EM ANDAMENTO" }, Linha(grade, 2026000101));

                // A second Atualizar on an order already in Em confecção makes it available for
                // pickup at the print shop.
                Clicar(grade, 10, Indice(grade, 2026000095));
                Assert.Equal(new[] { "Disponível para retirada na gráfica", "RETIRADA NA GRÁFICA", "RETIRADA NA GRÁFICA", "CONFIRMAR" }, Linha(grade, 2026000095));
                // The second Atualizar on 2026000101 assigns its ranges only after 2026000095 has
                // taken its own ranges, and its status moves to the post-office delivery shown
                // below.
                Clicar(grade, 10, Indice(grade, 2026000101));

                var primeira = Pedido(2026000095);
                // CIV 1111 follows 1110, where 2026000082's range ends. CIPP 2041 follows 2040,
                // and Selo 5111 follows 5110 from 2026000088. This request gets no plate range.
                Assert.Equal(new[] { "1111", "1140", "2041", "2050", "5111", "5150", null }, new[] { primeira.NumeroInicialCiv, primeira.NumeroFinalCiv,
                    primeira.NumeroInicialCipp, primeira.NumeroFinalCipp, primeira.NumeroInicialSelo, primeira.NumeroFinalSelo, primeira.NumeroInicialPlacaInspecao });
                var segunda = Pedido(2026000101);
                // CIV picks up at 1141, right after 1140, and the plates at 7021, right after
                // 2026000088's 7011–7020.
                Assert.Equal(new[] { "1141", "1190", "7021", "7030" }, new[] { segunda.NumeroInicialCiv, segunda.NumeroFinalCiv,
                    segunda.NumeroInicialPlacaInspecao, segunda.NumeroFinalPlacaInspecao });
                Assert.Equal("ENTREGUE AO CORREIOS", Linha(grade, 2026000101)[1]);
            }
        }

        [Fact]
        public void CancelarPedeOMotivoECancelaSoASolicitada()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                var grade = Pesquisar(form);
                // Order 2026000095 is already in production, so clicking Cancelar leaves its
                // stored status at "GR".
                Clicar(grade, 11, Indice(grade, 2026000095));
                Assert.Equal("GR", Pedido(2026000095).SolicitacaoStatus);

                // The first Confirmar without a reason must flag txtMotivo and keep the dialog
                // open. The second Confirmar, with a reason filled in, completes the cancellation.
                tela.Responder(dialogo =>
                {
                    var confirmar = C<Button>(dialogo, "btnConfirmar");
                    confirmar.PerformClick();
                    Assert.Equal("Informe o motivo do cancelamento.", C<ErrorProvider>(dialogo, "errorProvider1").GetError(C<TextBox>(dialogo, "txtMotivo")));
                    Assert.True(dialogo.Visible);
                    C<TextBox>(dialogo, "txtMotivo").Text = "Quantidade errada";
                    confirmar.PerformClick();
                });
                Clicar(grade, 11, Indice(grade, 2026000101));

                Assert.Equal(new[] { "Cancelada", "CANCELADO", "CANCELADO", "CANCELADO" }, Linha(grade, 2026000101));
                Assert.Equal("Quantidade errada", Pedido(2026000101).MotivoCancelamento);
            }
        }

        [Fact]
        public void ConfirmarMostraOsNumerosEFinalizaARecebida()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioSolicitacaoGLPNumeracao())
            {
                var grade = Pesquisar(form);
                tela.Responder(dialogo =>
                {
                    // The confirmation dialog lists the four ranges of 2026000082, with 0 to 0 for
                    // the types it did not receive.
                    Assert.Equal("CIV-TFGLP: de 1091 a 1110\r\nCIPP-TFGLP: de 2021 a 2040\r\nSelo: de 0 a 0\r\nPlaca: de 0 a 0", C<Label>(dialogo, "lblNumeracao").Text);
                    C<Button>(dialogo, "btnConfirmar").PerformClick();
                });
                Clicar(grade, 12, Indice(grade, 2026000082));

                Assert.Equal(new[] { "Finalizado", "FINALIZADO", "FINALIZADO", "JÁ INFORMADO" }, Linha(grade, 2026000082));
                // Column 9 holds the finalization time, and only its date is compared with today.
                Assert.Equal(DateTime.Today, ((DateTime)grade[9, Indice(grade, 2026000082)].Value).Date);
                Assert.Equal("FI", Pedido(2026000082).SolicitacaoStatus);
            }
        }
    }
}
