using System;
using System.Drawing;
using System.Windows.Forms;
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

        private void mnuCSVNovo_Click(object sender, EventArgs e)
        {
            Abrir(new FormCadastrarCSVNovo());
        }

        private void mnuEditarCSVNovo_Click(object sender, EventArgs e)
        {
            var numero = PedirNumero("Editar CSV Novo");
            if (numero != null)
            {
                Abrir(new FormCadastrarCSVNovo(numero));
            }
        }

        /// <summary>
        /// Asks the number of the record to open; null when cancelled or left empty.
        /// </summary>
        private string PedirNumero(string titulo)
        {
            using (var prompt = new Form { Text = titulo, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(300, 80), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var rotulo = new Label { Text = "Número:", Location = new Point(12, 15), AutoSize = true };
                var numero = new TextBox { Name = "txtNumero", Location = new Point(70, 12), Width = 218 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(132, 45) };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(213, 45) };
                prompt.Controls.AddRange(new Control[] { rotulo, numero, ok, cancelar });
                prompt.AcceptButton = ok;
                prompt.CancelButton = cancelar;
                return prompt.ShowDialog(this) == DialogResult.OK && numero.Text.Trim().Length > 0 ? numero.Text.Trim() : null;
            }
        }
    }
}
