using System;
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
    }
}
