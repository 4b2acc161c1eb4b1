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
    }
}
