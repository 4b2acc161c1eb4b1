/*
 * Tests FormRelatorioAutorizacao by driving its controls. Each test opens a Tela and the form,
 * then runs a search through the shared helper. It then checks the master grid, the observations
 * grid, the error provider, the messages collected in tela.Mensagens or the PDF written to a
 * chosen folder. Both objects sit in using blocks, so they are disposed when each test ends.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL.Relatorios;

namespace ZenvaTro.OIC.Tests
{
    public class FormRelatorioAutorizacaoTests
    {
        /// <summary>
        /// The form is shown before any control is touched. The helper then sets the chassis and
        /// checks the radio for the mode: true selects rbtConsultaVeiculo (full consultation) and
        /// false selects rbtSomenteEscopos. It clicks Pesquisar and returns gridMestre, which the
        /// callers read right after the click.
        /// </summary>
        private static DataGridView Pesquisar(FormRelatorioAutorizacao form, string chassi, bool consultaCompleta)
        {
            form.Show();
            Tela.Controle<MaskedTextBox>(form, "mskChassi").Text = chassi;
            Tela.Controle<RadioButton>(form, consultaCompleta ? "rbtConsultaVeiculo" : "rbtSomenteEscopos").Checked = true;
            Tela.Controle<Button>(form, "btnPesquisar").PerformClick();
            return Tela.Controle<DataGridView>(form, "gridMestre");
        }

        [Fact]
        public void SomenteEscoposListaOsEscoposAutorizadosDoChassi()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, "9BWZZZ377VT004251", false);

                // In scope-only mode the grid has just two columns, and each row is one authorized
                // scope with its code as a string in column 0.
                Assert.Equal(new[] { "Código", "Descrição" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(new[] { "1001", "1002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // The grid indexer takes column first: [1, 1] is the description of the second
                // scope, 1002.
                Assert.Equal("Alteração de carroçaria", grid[1, 1].Value);
            }
        }

        [Fact]
        public void ChassiSemEscoposAvisaEDeixaAGradeVazia()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, "93YBSR7RHEJ123456", false);

                // A chassis with no scopes adds exactly one message and leaves the grid with no
                // rows.
                Assert.Equal(new[] { "Veículo sem nenhum escopo autorizado!" }, tela.Mensagens);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ConsultaCompletaListaAutorizacoesEObservacoes()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, "9BWZZZ377VT004251", true);

                // In full mode each row is an authorization number rather than a scope code.
                Assert.Equal(new[] { "202400001", "202400002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // Column 1 joins the scope code and its description with " - ".
                Assert.Equal("1002 - Alteração de carroçaria", grid[1, 1].Value);
                // Column 8 holds the Imprimir action text that the print test clicks.
                Assert.Equal("Imprimir", grid[8, 0].Value);
                var observacoes = Tela.Controle<DataGridView>(form, "grdObservacoes");
                Assert.Equal("Observação", observacoes.Columns[0].HeaderText);
                Assert.Equal("Veículo recuperado de sinistro em 2021.", observacoes[0, 0].Value);
            }
        }

        [Fact]
        public void ImprimirGravaOPdfDaAutorizacaoNaPastaEscolhida()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, "9BWZZZ377VT004251", true);
                var pasta = Directory.CreateDirectory(Path.Combine(tela.Pasta, "pdf")).FullName;
                tela.EscolherPasta(pasta);

                // OnCellClick is protected, so it is reached through reflection. Raising it for
                // column 8, row 1 fires the grid's click handling for authorization 202400002
                // without any mouse input.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(8, 1) });

                // Code page 28591 (ISO-8859-1) maps each byte to one character, so the PDF bytes
                // can be searched as text. The file name is AutorizacaoPrevia followed by the
                // number from row 1.
                var pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.Combine(pasta, "AutorizacaoPrevia202400002.pdf")));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("Troca de carroçaria para cabine estendida", pdf);
            }
        }

        [Fact]
        public void LimparApagaChassiEResultado()
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, "9BWZZZ377VT004251", true);
                Tela.Controle<Button>(form, "btnLimpar").PerformClick();

                Assert.Equal(string.Empty, Tela.Controle<MaskedTextBox>(form, "mskChassi").Text);
                // The grid reference was taken before Limpar and is the same control afterwards,
                // so zero columns shows that the result itself was removed.
                Assert.Equal(0, grid.Columns.Count);
            }
        }

        /// <summary>
        /// "AB" is too short, and the second value contains a space. Both must set the field error
        /// while producing no columns and no message, which shows that no search ran.
        /// </summary>
        [Theory]
        [InlineData("AB")]
        [InlineData("9BW ZZZ377VT004251")]
        public void ChassiInvalidoERecusadoSemConsultar(string chassi)
        {
            using (var tela = new Tela())
            using (var form = new FormRelatorioAutorizacao())
            {
                var grid = Pesquisar(form, chassi, true);

                Assert.Equal("Informe um número de chassi válido", Tela.Controle<ErrorProvider>(form, "errorProvider1").GetError(Tela.Controle<MaskedTextBox>(form, "mskChassi")));
                Assert.Equal(0, grid.Columns.Count);
                Assert.Empty(tela.Mensagens);
            }
        }
    }
}
