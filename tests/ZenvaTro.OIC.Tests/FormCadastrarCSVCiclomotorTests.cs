/*
 * Exercises FormCadastrarCSVCiclomotor through its WinForms controls under xUnit. Each test opens
 * a Tela for its lifetime, then either opens the form from a FormPrincipal menu item as an MDI
 * child or constructs it directly, with or without a CSV number. Guardar writes the stored data a
 * test needs before the form is created, and parameter changes are also written before the next
 * form is built. The tests then find controls by name through C, and read the form's private
 * _inspecao through Inspecao, to compare what is shown with what the form holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZenvaTro.OIC.CertificadosITL;
using ZenvaTro.OIC.CertificadosITL.Rotinas;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Tests
{
    public class FormCadastrarCSVCiclomotorTests
    {
        private static T C<T>(Control raiz, string nome) where T : class
        {
            // Forwards to Tela.Controle, so each lookup names only a root control and a control
            // name; it is also used on user controls such as Medicoes to reach controls inside
            // them.
            return Tela.Controle<T>(raiz, nome);
        }

        private static InspecaoCSVSerpro Inspecao(Form form)
        {
            // Reads the private instance field by reflection; if the field is renamed, GetField
            // returns null and the call fails with a NullReferenceException.
            return (InspecaoCSVSerpro)form.GetType().GetField("_inspecao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Opens a screen from the main window's menu; an entry asking a number is answered with it.
        private static FormCadastrarCSVCiclomotor Abrir(Tela tela, FormPrincipal principal, string menu, string numero = null)
        {
            if (numero != null)
            {
                // The answer is registered before the menu click because the click runs the menu
                // handler synchronously; Find with false searches only the dialog's direct
                // children, and [0] throws if a control is missing.
                tela.Responder(d =>
                {
                    d.Controls.Find("txtNumero", false)[0].Text = numero;
                    ((Button)d.Controls.Find("btnOK", false)[0]).PerformClick();
                });
            }
            C<ToolStripMenuItem>(principal, menu).PerformClick();
            // The newest MDI child is taken as the opened form; when nothing opened, LastOrDefault
            // yields null.
            return (FormCadastrarCSVCiclomotor)principal.MdiChildren.LastOrDefault();
        }

        // A CSV kept by the CSV Novo with an RI whose checklist is no longer active.
        private static InspecaoCSVSerpro Guardar(string numero, int codigoUGC = 0, int? inspecaoMovel = null)
        {
            var checklists = Checklist.BuscarTodos();
            // The inactive checklist is added only when none exists, so two calls in one test
            // still leave exactly one, which the Single(c => c.Inativo) below requires.
            if (!checklists.Any(c => c.Inativo))
            {
                checklists.Add(new Checklist { Codigo = 90, Nome = "RTQ antigo", Inativo = true, GruposTeste = new List<GrupoTeste>() });
                Banco.Gravar("Checklist", checklists);
            }
            // usuarios[2] fills all four inspector and technical-responsible fields; the edit test
            // expects that user's name in each matching combo.
            var usuarios = Banco.Ler<Usuario>("Usuario");
            var csv = new InspecaoCSVSerpro
            {
                NumeroCSV = numero, CodigoInspecaoUGC = codigoUGC, CodInspecaoMovel = inspecaoMovel, NumeroOS = "OS-1004",
                Proprietario = new Cliente { Nome = "MARIA APARECIDA DOS SANTOS" },
                CheckList = checklists.Single(c => c.Codigo == 3), InspetorCSV = usuarios[2], ResponsavelTecnicoCSV = usuarios[2],
                Escopos = EscopoCSV.BuscarTodos().Where(e => e.Codigo == 1002).ToList(),
                CI = new InspecaoCSVSerproCI
                {
                    TipoCI = TipoCI.InspecaoSegurancaVeicular, Checklist = checklists.Single(c => c.Inativo),
                    EscopoAcreditacao = EscopoAcreditacao.BuscarTodosCI(true).First(), Inspetor = usuarios[2], ResponsavelTecnico = usuarios[2]
                }
            };
            csv.Veiculo.Chassi = "9BWZZZ377VT004251";
            csv.Veiculo.IdentificadorCiclomotor = "CIC-0042";
            // Later tests read Codigo from the returned object to build photo folders for it.
            csv.SalvarLocalmente();
            return csv;
        }

        [Fact]
        public void NovoTrazOCiclomotorSemRIComOCursorNoIdentificador()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                principal.Show();
                var form = Abrir(tela, principal, "mnuCSVCiclomotor");
                var inspecao = Inspecao(form);

                Assert.Equal("CSV - Ciclomotor", C<Label>(form, "lblTitulo").Text);
                // Focus must start in the vehicle identifier box.
                Assert.Same(C<TextBox>(form, "txtIdentificadorCiclomotor"), form.ActiveControl);
                Assert.Equal("SHINERAY/PHOENIX 50 Ciclomotor Passageiro Não aplicável",
                    string.Join(" ", inspecao.Veiculo.Marca, inspecao.Veiculo.Tipo, inspecao.Veiculo.Especie, inspecao.Veiculo.Carrocaria));
                Assert.Equal("Ciclomotor", C<ComboBox>(form, "cmbTipoVeiculo").Text);
                Assert.Equal(new[] { 1009 }, inspecao.Escopos.Select(e => e.Codigo));
                var medicoes = C<DataGridView>(C<Medicoes>(form, "medicoes1"), "grdMedicoes");
                // Cells[1] is null in every row, so no measurement values are filled in yet.
                Assert.All(medicoes.Rows.Cast<DataGridViewRow>(), r => Assert.Null(r.Cells[1].Value));
                Assert.Equal(2, medicoes.Rows.Cast<DataGridViewRow>().Count(r => r.Visible && ((string)r.Cells[0].Value).StartsWith("Linha mecanizada")));
                Assert.False(C<CheckBox>(form, "chkCI").Checked);
                Assert.False(C<GroupBox>(form, "grpCI").Enabled);
                Assert.Null(inspecao.CI);
                // A control on an unselected TabPage reports Visible as false, so the page is
                // selected before Enabled and Visible are checked.
                C<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Assert.False(C<TextBox>(form, "txtOS").Enabled);
                Assert.True(C<Button>(form, "btnOS").Visible);
                Assert.False(C<Button>(form, "btnSalvarLocalmente").Visible);
                Assert.Equal(string.Empty, C<ReportViewer>(form, "rptViewerCI").Text.Trim());
            }
        }

        [Fact]
        public void ListasTrazemSoOChecklistDoCSVEOsChecklistsAtivosDoRI()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                // Seeding a CSV also adds the inactive checklist, so the next assertions can show
                // that it is left out of the RI list.
                Guardar("2026001000");
                principal.Show();
                var form = Abrir(tela, principal, "mnuCSVCiclomotor");

                Assert.Equal(new[] { "CSV - Segurança veicular" }, C<ComboBox>(form, "cmbChecklist").Items.Cast<Checklist>().Select(c => c.Nome));
                Assert.Equal(4, C<ComboBox>(form, "cmbChecklistCI").Items.Count);
                Assert.DoesNotContain(C<ComboBox>(form, "cmbChecklistCI").Items.Cast<Checklist>(), c => c.Inativo);
                // The expected order is the given order, not an alphabetical one.
                Assert.Equal(new[] { "MG", "RJ", "SP", "PR" }, C<ComboBox>(form, "cmbUFVeiculo").Items.Cast<UF>().Select(u => u.Sigla));
                Assert.Contains("Ciclomotor", C<ComboBox>(form, "cmbTipoInspecao").Items.Cast<KeyValuePair<TipoCI, string>>().Select(t => t.Value));
                foreach (var combo in new[] { "cmbObservacaoCI", "cmbProcedimento", "cmbDocumentoReferencia", "cbxInspetorPortal", "cbxResponsavelPortal", "cmbInspetor", "cmbResponsavelTecnico" })
                {
                    // The combo name is the failure message, so a failing assertion names the
                    // combo.
                    Assert.True(C<ComboBox>(form, combo).Items.Count > 0, combo);
                    Assert.True(C<ComboBox>(form, combo).SelectedIndex == -1, combo);
                }
            }
        }

        [Fact]
        public void PreencherGuardaNoRegistroESugereValoresAnteriores()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                Directory.CreateDirectory(tela.Pasta);
                // Each line holds a control name, a tab and a value; one suggestion is seeded for
                // txtNF and one for the vehicle identifier.
                File.WriteAllLines(Uteis.AutoCompletar.Arquivo, new[] { "txtNF\t4601", "txtIdentificadorCiclomotor\tCIC-0001" });
                principal.Show();
                var form = Abrir(tela, principal, "mnuCSVCiclomotor");
                var abas = C<TabControl>(form, "tabControl1");
                C<TextBox>(form, "txtIdentificadorCiclomotor").Text = "CIC-0077";
                C<ComboBox>(form, "cmbCor").SelectedIndex = 1;
                // The portal inspector and NF boxes are on page 1, so that page is selected before
                // they are set.
                abas.SelectedIndex = 1;
                C<ComboBox>(form, "cbxInspetorPortal").SelectedIndex = 0;
                C<TextBox>(form, "txtNF").Text = "5521";
                // Validation copies the control values into _inspecao; the assertions read them
                // from the object, not from the controls.
                form.ValidateChildren();
                abas.SelectedIndex = 0;
                var inspecao = Inspecao(form);

                Assert.Equal("CIC-0077", inspecao.Veiculo.IdentificadorCiclomotor);
                Assert.Equal("Azul", inspecao.Veiculo.Cor.Nome);
                Assert.Equal("Carlos Pereira", inspecao.InspetorCSV.Nome);
                Assert.Equal("5521", inspecao.NumeroNF);
                Assert.Equal("CIC-0077", C<TextBox>(form, "txtIdentificadorCiclomotor").Text);
                // Only the seeded 4601 is offered, not the 5521 just typed, so suggestions are
                // loaded when the form opens.
                Assert.Equal(new[] { "4601" }, C<TextBox>(form, "txtNF").AutoCompleteCustomSource.Cast<string>());
                // The vehicle tab takes no part in the suggestions.
                Assert.Empty(C<TextBox>(form, "txtIdentificadorCiclomotor").AutoCompleteCustomSource);
            }
        }

        [Fact]
        public void CreditosLeemSemCreditos()
        {
            using (var tela = new Tela())
            using (var form = new FormCadastrarCSVCiclomotor())
            {
                form.Show();
                var creditos = C<Label>(form, "lblCreditos");
                // The credits label starts empty after Show, so messages are pumped for up to 100
                // tries of 20 ms (about 2 s) until text appears.
                for (int i = 0; i < 100 && creditos.Text.Length == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                // With no credit data, both amounts read zero.
                Assert.Equal("Créditos UGC: 0 Saldo Matriz R$: 0.00", creditos.Text);
                Assert.True(creditos.Visible);
            }
        }

        [Fact]
        public void EdicaoPeloNumeroMostraOCSVComORIEOEscopoDoCiclomotor()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                Guardar("2026001000");
                principal.Show();
                var form = Abrir(tela, principal, "mnuEdicaoCSVCiclomotor", "2026001000");
                var inspecao = Inspecao(form);

                Assert.Equal("Edição de CSV - Ciclomotor nº 2026001000", C<Label>(form, "lblTitulo").Text);
                Assert.Equal("9BWZZZ377VT004251", inspecao.Veiculo.Chassi);
                // The app photos control receives the same chassis as the loaded vehicle.
                Assert.Equal("9BWZZZ377VT004251", C<CertificadoInspecaoMovel>(form, "ucFotosApp").Chassi);
                Assert.Equal("CIC-0042", C<TextBox>(form, "txtIdentificadorCiclomotor").Text);
                var abas = C<TabControl>(form, "tabControl1");
                abas.SelectedIndex = 1;
                Assert.Equal("MARIA APARECIDA DOS SANTOS", C<TextBox>(C<Proprietario>(form, "proprietario1"), "txtNome").Text);
                Assert.Equal("Bruno Alves", C<ComboBox>(form, "cbxInspetorPortal").Text);
                Assert.Equal("Bruno Alves", C<ComboBox>(form, "cbxResponsavelPortal").Text);
                // Pages are selected before reading combos on them, in the order 1, 4 and 2.
                abas.SelectedIndex = 4;
                Assert.Equal("CSV - Segurança veicular", C<ComboBox>(form, "cmbChecklist").Text);
                abas.SelectedIndex = 2;
                Assert.True(C<CheckBox>(form, "chkCI").Checked);
                Assert.True(C<GroupBox>(form, "grpCI").Enabled);
                Assert.NotNull(inspecao.CI);
                Assert.Equal(TipoCI.Ciclomotor, C<ComboBox>(form, "cmbTipoInspecao").SelectedValue);
                Assert.Equal("Segurança veicular", C<ComboBox>(form, "cmbEscopoAcreditacao").Text);
                Assert.Equal("Bruno Alves", C<ComboBox>(form, "cmbInspetor").Text);
                Assert.Equal("Bruno Alves", C<ComboBox>(form, "cmbResponsavelTecnico").Text);
                C<TabControl>(form, "tabDadosCI").SelectedIndex = 1;
                // Although new RI lists omit inactive checklists, the stored RI still shows its
                // inactive one.
                Assert.Equal("RTQ antigo", C<ComboBox>(form, "cmbChecklistCI").Text);
                Assert.Equal(new[] { 1009 }, inspecao.Escopos.Select(e => e.Codigo));
            }
        }

        [Fact]
        public void EdicaoDeNumeroInexistenteNaoAbreTela()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                Guardar("2026001000");
                principal.Show();

                // The error comes out of the menu click itself, and no MDI child is left behind.
                var erro = Assert.Throws<NegocioException>(() => Abrir(tela, principal, "mnuEdicaoCSVCiclomotor", "999"));

                Assert.Equal("CSV nº 999 não encontrado.", erro.Message);
                Assert.Empty(principal.MdiChildren);
            }
        }

        [Fact]
        public void FecharLiberaOVisualizadorEATelaAbreDeNovo()
        {
            using (var tela = new Tela())
            using (var principal = new FormPrincipal())
            {
                principal.Show();
                var form = Abrir(tela, principal, "mnuCSVCiclomotor");
                var visualizador = C<ReportViewer>(form, "rptViewerCI");
                // A display name is set and the report refreshed, so the reset seen after Close is
                // observable.
                visualizador.LocalReport.DisplayName = "Relatório de Inspeção";
                visualizador.RefreshReport();

                form.Close();

                // Closing the form clears the viewer's display name and text.
                Assert.Null(visualizador.LocalReport.DisplayName);
                Assert.Equal(string.Empty, visualizador.Text);
                // Reopening from the menu yields a new, visible instance rather than the closed
                // one.
                var outra = Abrir(tela, principal, "mnuCSVCiclomotor");
                Assert.NotSame(form, outra);
                Assert.True(outra.Visible);
            }
        }

        [Fact]
        public void FotosDoRIVemDoRegistroComCodigoUGCSenaoDaPastaLocal()
        {
            using (var tela = new Tela())
            {
                var comUGC = Guardar("2026001000", 7);
                var semUGC = Guardar("2026001001");
                // Writes a one-byte JPEG under Banco.Pasta/fotos/pasta/codigo, named after pasta
                // with '/' turned into '-'; for example, pasta "local/CertificadoInspecao" with
                // Codigo 5 gives fotos/local/CertificadoInspecao/5/local-CertificadoInspecao.jpg.
                Action<string, int> foto = (pasta, codigo) =>
                {
                    var caminho = Path.Combine(Banco.Pasta, "fotos", pasta, codigo.ToString());
                    Directory.CreateDirectory(caminho);
                    File.WriteAllBytes(Path.Combine(caminho, pasta.Replace('/', '-') + ".jpg"), new byte[] { 1 });
                };
                foto("CSV", 7);
                foto("local/CertificadoInspecao", comUGC.Codigo);
                // Both CSVs get a local photo, so only the UGC code decides which folder is read.
                foto("local/CertificadoInspecao", semUGC.Codigo);

                // The CSV with UGC code 7 shows only CSV.jpg even though it also has a local
                // photo; the one with code 0 shows the local file.
                foreach (var caso in new[] { Tuple.Create("2026001000", "CSV.jpg"), Tuple.Create("2026001001", "local-CertificadoInspecao.jpg") })
                {
                    using (var form = new FormCadastrarCSVCiclomotor(caso.Item1))
                    {
                        form.Show();
                        Assert.Equal(new[] { caso.Item2 }, C<CertificadoFotos>(form, "ucFotosCI").GetFotos().Select(f => f.Nome));
                    }
                }
            }
        }

        [Fact]
        public void FotosDeTodosOsTiposComOParametroOuCSVSalvoSemInspecaoDoAplicativo()
        {
            using (var tela = new Tela())
            {
                Guardar("2026001000", 0, 601);
                Guardar("2026001001");
                // Builds the form, shows it, reads the file dialog filter of the RI photos
                // control, and disposes the form before returning.
                Func<Func<Form>, string> filtro = criar =>
                {
                    using (var form = criar())
                    {
                        form.Show();
                        return C<OpenFileDialog>(C<CertificadoFotos>(form, "ucFotosCI"), "openFileDialog1").Filter;
                    }
                };
                const string jpeg = "Imagens|*.jpg;*.jpeg", todos = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";

                // With the parameter off, a new form and a CSV with app inspection 601 allow only
                // JPEG, while a CSV saved without one allows all image types.
                Assert.Equal(jpeg, filtro(() => new FormCadastrarCSVCiclomotor()));
                Assert.Equal(jpeg, filtro(() => new FormCadastrarCSVCiclomotor("2026001000")));
                Assert.Equal(todos, filtro(() => new FormCadastrarCSVCiclomotor("2026001001")));
                var parametros = Banco.Ler<Parametro>("Parametro");
                // The parameter is written only after the first three checks, so those checks see
                // it off and the last two see it on.
                parametros[0].PermiteAnexarFotosDiois = true;
                Banco.Gravar("Parametro", parametros);
                Assert.Equal(todos, filtro(() => new FormCadastrarCSVCiclomotor()));
                Assert.Equal(todos, filtro(() => new FormCadastrarCSVCiclomotor("2026001000")));
            }
        }
    }
}
