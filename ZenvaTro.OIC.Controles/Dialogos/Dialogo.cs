using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Dialogos
{
    /// <summary>
    /// The program's message boxes.
    /// </summary>
    public static class Dialogo
    {
        public static void MostraAlerta(string mensagem)
        {
            MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MostraInformacao(string mensagem)
        {
            MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks a yes/no question; true when the answer is yes.
        /// </summary>
        public static bool MostraPergunta(string mensagem)
        {
            return MessageBox.Show(mensagem, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
