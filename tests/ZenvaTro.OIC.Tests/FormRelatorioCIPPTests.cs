/*
 * Tests FormRelatorioCIPP by filling its filter controls, clicking Pesquisar and acting on the
 * master grid's link cells. Row actions go through a reflection helper that raises the grid's
 * protected click events. Dialogs opened by those actions are answered with handlers registered on
 * tela.Responder before the click. Results are checked against grid cells, the records read back
 * from the "cipps" store, the messages in tela, and files written to a folder chosen through
 * tela.EscolherPasta. Constructing the form with true switches it to the mode that returns a
 * chosen CIPP.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Tests
{
    public class FormRelatorioCIPPTests
    {
        /// <summary>
        /// These are column indexes of the action cells. The row asserted in the first test has
        /// "Editar", "Cancelar", "Imprimir" and "Imprimir Máscara" at positions 9 to 12.
        /// </summary>
        private const int Editar = 9, Cancelar = 10, Imprimir = 11, Mascara = 12;

        private static T C<T>(Control raiz, string nome) where T : class
        {
            return Tela.Controle<T>(raiz, nome);
        }

        /// <summary>
        /// Every filter is written on each call, so values from an earlier search are overwritten.
        /// mskChassi is the exception and keeps whatever the caller set. The inspection-date
        /// checkbox is checked only when inicio is given. In that case fim must also be given,
        /// because fim.Value is read without a check.
        /// </summary>
        private static DataGridView Pesquisar(FormRelatorioCIPP form, string placa = "", string situacao = "", DateTime? inicio = null, DateTime? fim = null, string prefixo = "")
        {
            C<MaskedTextBox>(form, "mskPlaca").Text = placa;
            C<ComboBox>(form, "cmbSituacao").SelectedItem = situacao;
            C<MaskedTextBox>(form, "txtPrefixoCIPP").Text = prefixo;
            C<CheckBox>(form, "chkDataInspecao").Checked = inicio != null;
            if (inicio != null)
            {
                C<DateTimePicker>(form, "dtpInspecaoInicio").Value = inicio.Value;
                C<DateTimePicker>(form, "dtpInspecaoFim").Value = fim.Value;
            }
            C<Button>(form, "btnPesquisar").PerformClick();
            return C<DataGridView>(form, "gridMestre");
        }

        private static DataGridView PesquisarTodos(FormRelatorioCIPP form)
        {
            // A date range covering all of 2026 with no other filter, used where a test needs
            // every CIPP in the store.
            return Pesquisar(form, inicio: new DateTime(2026, 1, 1), fim: new DateTime(2026, 12, 31));
        }

        /// <summary>
        /// Collects one column's values from every row in display order, so assertions see both the
        /// values and the order.
        /// </summary>
        private static object[] Coluna(DataGridView grade, int coluna)
        {
            return grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[coluna].Value).ToArray();
        }

        /// <summary>
        /// The row is made current before the click event is raised. Tests pass "OnCellDoubleClick"
        /// as evento to simulate a double click through the same path.
        /// </summary>
        private static void ClicarCelula(DataGridView grade, int coluna, int linha, string evento = "OnCellClick")
        {
            grade.CurrentCell = grade[0, linha];
            typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
        }

        /// <summary>
        /// Drawing the grid into a bitmap forces a full paint pass, so an exception thrown while
        /// painting fails the test. The bitmap is disposed straight after.
        /// </summary>
        private static void Pintar(DataGridView grade)
        {
            using (var imagem = new System.Drawing.Bitmap(grade.Width, grade.Height))
            {
                grade.DrawToBitmap(imagem, new System.Drawing.Rectangle(0, 0, grade.Width, grade.Height));
            }
        }

        private static InspecaoCIPP Gravado(int rnc)
        {
            // Single throws unless exactly one stored CIPP has this RNC, so a duplicate or missing
            // record also fails the test.
            return Armazem.Ler<InspecaoCIPP>("cipps").Single(c => c.NumeroRNC == rnc);
        }

        [Fact]
        public void PesquisaListaOsCIPPsDoITLComSeusLinksELimparEsvazia()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = Pesquisar(form, placa: "ABC1234");

                // Filtering by plate ABC1234 returns two CIPPs, 50102 and 50105, in that order.
                Assert.Equal(new object[] { 50102, 50105 }, Coluna(grade, 0));
                // Columns 0 to 8 hold the RNC, prefix, CIPP number, special numbering, inspection
                // time, status, owner, plate and chassis. The four action texts follow.
                Assert.Equal(new object[] { 50105, "SP", 1003, "ESP-0042", new DateTime(2026, 12, 3, 16, 20, 0), SituacaoCIPP.Aprovada, "MARIA APARECIDA DOS SANTOS", "ABC1234", "9BWZZZ377VT004251", "Editar", "Cancelar", "Imprimir", "Imprimir Máscara" },
                    grade.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());

                grade = Pesquisar(form, situacao: "Cancelado");
                Assert.Equal(new object[] { 50103 }, Coluna(grade, 0));
                // A cancelled CIPP keeps only its Imprimir link, and its Editar and Cancelar cells
                // are null.
                Assert.Equal(new object[] { null, null, "Imprimir" }, new[] { grade[Editar, 0].Value, grade[Cancelar, 0].Value, grade[Imprimir, 0].Value });

                grade = Pesquisar(form, situacao: "Aprovado", prefixo: "RJ");
                // The approved RJ record has no plate, so column 7 is null while its chassis is
                // still shown.
                Assert.Null(grade[7, 0].Value);
                Assert.Equal("9BD17164G55001234", grade[8, 0].Value);

                // Columns wider than the grid, scrolled to the last one with End.
                grade.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                grade.Columns[6].Width = grade.Width;
                grade.CurrentCell = grade[0, 0];
                typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new KeyEventArgs(Keys.End) });
                // Limpar runs while the grid is scrolled to its last column. Pintar then checks
                // that the emptied grid still paints.
                C<Button>(form, "btnLimpar").PerformClick();
                Pintar(grade);
                Assert.Equal(0, grade.Rows.Count);
                Assert.Equal("", C<ComboBox>(form, "cmbSituacao").SelectedItem);
                // After Limpar the period runs from today at 00:00:00 to today at 23:59:59, one
                // second before midnight.
                Assert.Equal(DateTime.Today, C<DateTimePicker>(form, "dtpInspecaoInicio").Value);
                Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), C<DateTimePicker>(form, "dtpInspecaoFim").Value);
                // A new search after the reset repaints with three approved rows, the same count
                // the filter test expects.
                grade = Pesquisar(form, situacao: "Aprovado");
                Pintar(grade);
                Assert.Equal(3, grade.Rows.Count);
            }
        }

        [Fact]
        public void FiltrosDoServicoPorSituacaoPeriodoEPrefixo()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                Assert.Equal(new object[] { 50101, 50104, 50105 }, Coluna(Pesquisar(form, situacao: "Aprovado"), 0));
                Assert.Equal(new object[] { 50102 }, Coluna(Pesquisar(form, situacao: "Reprovado"), 0));
                // The bounds carry times, so only inspections between 12 Nov 10:00 and 19 Nov
                // 14:15 match: 50102 and 50103.
                Assert.Equal(new object[] { 50102, 50103 }, Coluna(Pesquisar(form, inicio: new DateTime(2026, 11, 12, 10, 0, 0), fim: new DateTime(2026, 11, 19, 14, 15, 0)), 0));
                Assert.Equal(new object[] { 50104 }, Coluna(Pesquisar(form, inicio: new DateTime(2026, 1, 1), fim: new DateTime(2026, 12, 31), prefixo: "RJ"), 0));
            }
        }

        [Fact]
        public void FiltrosInvalidosMarcamOsCamposENaoPesquisam()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var erros = C<ErrorProvider>(form, "errorProvider1");
                Func<string, string> erro = campo => erros.GetError(C<Control>(form, campo));

                // The prefix alone does not count as a filter. Every listed field is flagged and
                // no search runs.
                var grade = Pesquisar(form, prefixo: "SP");
                foreach (var campo in new[] { "mskPlaca", "mskChassi", "dtpInspecaoFim", "nudCIPP", "nudRNC", "txtNumeracaoEspecial", "cmbSituacao" })
                {
                    Assert.Equal("No mínimo um campo deve ser preenchido!", erro(campo));
                }

                // Pesquisar never writes mskChassi, so this partial chassis is still there for the
                // next search.
                C<MaskedTextBox>(form, "mskChassi").Text = "9B";
                // One call trips three checks at once: a short plate, a short chassis and a start
                // date one day after the end.
                Pesquisar(form, placa: "AB12", inicio: new DateTime(2026, 12, 2), fim: new DateTime(2026, 12, 1));
                Assert.Equal("Informe uma placa válida", erro("mskPlaca"));
                Assert.Equal("Informe uma chassi válido", erro("mskChassi"));
                Assert.Equal("A data/hora inicial deve ser menor ou igual a data/hora final", erro("dtpInspecaoInicio"));
                // The grid from the first rejected search stays empty, because no search ran at
                // either point.
                Assert.Equal(0, grade.Rows.Count);
            }
        }

        [Fact]
        public void EditarGuardaOCIPPERecarregaAGrade()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = Pesquisar(form, placa: "DEF5G67");
                DialogResult? resultado = null;
                string antes = null;
                // The handler records the owner field before editing it. The locals are asserted
                // only after the click that opens the dialog returns.
                tela.Responder(dialogo =>
                {
                    antes = C<TextBox>(dialogo, "txtProprietario").Text;
                    C<TextBox>(dialogo, "txtProprietario").Text = "RIBEIRO LOGISTICA S.A.";
                    C<Button>(dialogo, "btnSalvar").PerformClick();
                    resultado = dialogo.DialogResult;
                });

                ClicarCelula(grade, Editar, 0);

                Assert.Equal("TRANSPORTES RIBEIRO LTDA", antes);
                Assert.Equal(DialogResult.OK, resultado);
                // The change is checked twice: in the stored record, and in column 6 of the
                // reloaded grid.
                Assert.Equal("RIBEIRO LOGISTICA S.A.", Gravado(50101).Proprietario);
                Assert.Equal("RIBEIRO LOGISTICA S.A.", grade[6, 0].Value);
            }
        }

        [Fact]
        public void CancelarExigeMotivoECancelaNoUGC()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = Pesquisar(form, placa: "DEF5G67");
                string erroSemMotivo = null;
                SituacaoCIPP? situacaoSemMotivo = null;
                tela.Responder(dialogo =>
                {
                    // The first Confirmar, with no reason chosen, must only flag cmbMotivo. The
                    // stored status read at that moment is still Aprovada.
                    C<Button>(dialogo, "btnConfirmar").PerformClick();
                    erroSemMotivo = C<ErrorProvider>(dialogo, "errorProvider1").GetError(C<Control>(dialogo, "cmbMotivo"));
                    situacaoSemMotivo = Gravado(50101).Situacao;
                    // Index 1 is the reason that appears as "Inspeção refeita" on the cancelled
                    // record.
                    C<ComboBox>(dialogo, "cmbMotivo").SelectedIndex = 1;
                    C<TextBox>(dialogo, "txtObservacao").Text = "Veículo reinspecionado";
                    C<Button>(dialogo, "btnConfirmar").PerformClick();
                });

                ClicarCelula(grade, Cancelar, 0);

                Assert.Equal("Selecione o motivo.", erroSemMotivo);
                Assert.Equal(SituacaoCIPP.Aprovada, situacaoSemMotivo);
                var cipp = Gravado(50101);
                Assert.Equal(new object[] { SituacaoCIPP.Cancelada, "Inspeção refeita", "Veículo reinspecionado" }, new object[] { cipp.Situacao, cipp.MotivoCancelamento, cipp.ObservacaoCancelamento });
                Assert.Equal(SituacaoCIPP.Cancelada, grade[5, 0].Value);
                // Once cancelled, the row loses its Editar link, just like the cancelled row in
                // the first test.
                Assert.Null(grade[Editar, 0].Value);
            }
        }

        [Fact]
        public void ImprimirMostraORelatorioDoCIPP()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = Pesquisar(form, placa: "DEF5G67");
                string relatorio = null;
                tela.Responder(dialogo =>
                {
                    // The report text is captured inside the handler because the dialog is closed
                    // right after.
                    relatorio = C<ReportViewer>(dialogo, "rptViewer").Text;
                    dialogo.Close();
                });

                ClicarCelula(grade, Imprimir, 0);

                Assert.StartsWith("Certificado de Inspeção de Produtos Perigosos SP 1001", relatorio);
                Assert.Contains("NumeroRNC: 50101", relatorio);
                Assert.Contains("Proprietario: TRANSPORTES RIBEIRO LTDA", relatorio);
            }
        }

        [Fact]
        public void ImprimirMascaraGravaAPlanilhaDaSeriePreenchida()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = Pesquisar(form, placa: "DEF5G67");
                var pasta = Directory.CreateDirectory(Path.Combine(tela.Pasta, "mascaras")).FullName;
                tela.EscolherPasta(pasta);

                ClicarCelula(grade, Mascara, 0);

                // The spreadsheet is named after the CIPP number, 1001, and is read back with NPOI
                // as a legacy .xls workbook.
                using (var arquivo = File.OpenRead(Path.Combine(pasta, "CIPP-1001.xls")))
                {
                    var folha = new HSSFWorkbook(arquivo).GetSheetAt(0);
                    // Rows and cells are zero-based. celula(1, 1) is the second cell of the second
                    // row and must hold a string.
                    Func<int, int, string> celula = (l, c) => folha.GetRow(l).GetCell(c).StringCellValue;
                    // The pairs are prefix and CIPP number, RNC, owner, plate and chassis, and the
                    // date as dd/MM/yyyy. The last cell is empty.
                    Assert.Equal(new[] { "SP", "1001", "50101", "TRANSPORTES RIBEIRO LTDA", "DEF5G67", "9BD17164G55001234", "05/11/2026", "" },
                        new[] { celula(1, 1), celula(1, 3), celula(1, 5), celula(3, 1), celula(5, 1), celula(5, 3), celula(7, 1), celula(7, 3) });
                }
            }
        }

        [Fact]
        public void ImprimirMascaraForaDeSerieSemMascaraOuSemPasta()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(false))
            {
                form.Show();
                var grade = PesquisarTodos(form);

                // Rows come from the full-year search. Each failing row adds one message, read
                // from the end of tela.Mensagens.
                ClicarCelula(grade, Mascara, 3);
                Assert.Equal("Número do CIPP não pertence a uma série de formulários cadastrada", tela.Mensagens.Last());

                ClicarCelula(grade, Mascara, 1);
                Assert.Equal("Série de Formulário não possui máscara de impressão em Excel", tela.Mensagens.Last());

                // The dialog opened for row 0 is answered with Cancel. Nothing is written and no
                // third message appears, so the count stays at the two above.
                tela.Responder(dialogo => dialogo.DialogResult = DialogResult.Cancel);
                ClicarCelula(grade, Mascara, 0);
                Assert.Equal(2, tela.Mensagens.Count);
            }
        }

        [Fact]
        public void ModoSelecaoDevolveOCIPPDaLinha()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioCIPP(true))
            {
                form.Show();
                var grade = PesquisarTodos(form);
                // Thirteen columns minus the four action columns leaves nine.
                Assert.Equal(9, grade.Columns.Count);

                // Double-clicking any cell of row 4 closes the form with OK and exposes that row's
                // CIPP, here RNC 50105.
                ClicarCelula(grade, 2, 4, "OnCellDoubleClick");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(50105, form.CIPP.NumeroRNC);
                Assert.Equal("ESP-0042", form.CIPP.NumeracaoEspecial);
            }
        }
    }
}
