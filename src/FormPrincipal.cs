/*
 * Opens each screen as a child window inside this maximized main window, with one click handler
 * per menu entry and a new screen for every click that reaches Abrir. The editing entries first
 * ask for a record number through PedirNumero, a modal prompt built in code, and stop when it
 * returns null. The inspection report entry parses the number and loads the record itself,
 * alerting when it is not an integer or is not found. The CSV editing entries pass the trimmed
 * text to their screens without checking it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.CertificadosITL.Relatorios;
using ZenvaTro.OIC.CertificadosITL.Rotinas;

namespace ZenvaTro.OIC.CertificadosITL
{
    /// <summary>
    /// Main window: one menu entry per screen.
    /// </summary>
    public partial class FormPrincipal : Form
    {
        public FormPrincipal()
        {
            InitializeComponent();
            Icon = Controles.Tema.Instancia.Icone;
        }

        /// <summary>
        /// MdiParent must be set before Show so the screen opens inside this window, which the
        /// designer makes an MDI container; without it the screen would open as a separate
        /// top-level window.
        /// </summary>
        private void Abrir(Form tela)
        {
            tela.MdiParent = this;
            tela.Show();
        }

        private void mnuLaudoSISLIT_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarLaudoSISLIT());
        }

        private void mnuConsultarAutorizacoes_Click(object sender, EventArgs e)
        {
            Abrir(new FormRelatorioAutorizacao());
        }

        private void mnuConsultarLaudoSISLIT_Click(object sender, EventArgs e)
        {
            Abrir(new FormRelatorioLaudoSISLIT());
        }

        private void mnuGLPFracionado_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarGLPFracionado());
        }

        private void mnuConsultarGLPNumeracao_Click(object sender, EventArgs e)
        {
            Abrir(new FormRelatorioSolicitacaoGLPNumeracao());
        }

        private void mnuConsultarCIPP_Click(object sender, EventArgs e)
        {
            Abrir(new FormRelatorioCIPP(false));
        }

        private void mnuRelatorioInspecao_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarCI());
        }

        private void mnuEditarRelatorioInspecao_Click(object sender, EventArgs e)
        {
            var numero = PedirNumero("Editar Relatório de Inspeção", "Código do RI:");
            if (numero == null)
            {
                return;
            }
            int codigo;
            // TryParse fails for text such as "12a" or a number beyond the int range, so Obter is
            // only called with a parsed integer (for example "0042" becomes 42), and a failed
            // parse reaches the same alert as an unknown code.
            var inspecao = int.TryParse(numero, out codigo) ? InspecaoCI.Obter(codigo) : null;
            if (inspecao == null)
            {
                Dialogo.MostraAlerta("Relatório de Inspeção " + numero + " não encontrado.");
                return;
            }
            Abrir(new FormCadastrarCI(inspecao));
        }

        private void mnuCSVNovo_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarCSVNovo());
        }

        private void mnuEditarCSVNovo_Click(object sender, EventArgs e)
        {
            var numero = PedirNumero("Editar CSV Novo", "Número do CSV:");
            if (numero != null)
            {
                // The number is not parsed here: the trimmed text, such as "AB-12", goes to the
                // screen as typed.
                Abrir(new FormCadastrarCSVNovo(numero));
            }
        }

        private void mnuCSVCiclomotor_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarCSVCiclomotor());
        }

        private void mnuEdicaoCSVCiclomotor_Click(object sender, EventArgs e)
        {
            var numero = PedirNumero("Edição de CSV - Ciclomotor", "Número do CSV:");
            if (numero != null)
            {
                Abrir(new FormCadastrarCSVCiclomotor(numero));
            }
        }

        /// <summary>
        /// Asks the number of a saved record in a small prompt; null when cancelled or left empty.
        /// </summary>
        private string PedirNumero(string titulo, string rotulo)
        {
            // The prompt is centered on this window, has a fixed size and no taskbar entry, and is
            // disposed with its controls when the using block ends.
            using (var prompt = new Form { Text = titulo, ClientSize = new Size(330, 75), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent })
            {
                var numero = new TextBox { Name = "txtNumero", Location = new Point(120, 12), Width = 198 };
                var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(162, 42) };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(243, 42) };
                prompt.Controls.AddRange(new Control[] { new Label { Text = rotulo, Location = new Point(12, 15), AutoSize = true }, numero, ok, cancelar });
                prompt.AcceptButton = ok;
                prompt.CancelButton = cancelar;
                // AcceptButton and CancelButton make Enter and Esc close the prompt as OK and
                // Cancel. The text is read before disposal, so "  15 " returns "15", while OK on
                // blank text returns null just like Cancel.
                return prompt.ShowDialog(this) == DialogResult.OK && numero.Text.Trim().Length > 0 ? numero.Text.Trim() : null;
            }
        }
    }
}
