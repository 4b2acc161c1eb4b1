using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base of the program's screens: title, content, footer, error marks and tooltips.
    /// </summary>
    public partial class FormPadrao : Form
    {
        public FormPadrao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the action with its message on screen; exceptions go on to the caller.
        /// </summary>
        protected void ExecutaMetodo(string mensagem, Action metodo)
        {
            using (var aguarde = new Form())
            {
                aguarde.FormBorderStyle = FormBorderStyle.None;
                aguarde.StartPosition = FormStartPosition.CenterScreen;
                aguarde.ShowInTaskbar = false;
                aguarde.Size = new Size(420, 60);
                aguarde.Controls.Add(new Label { Text = mensagem + "...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
                aguarde.Show();
                // Lets the window appear and paint before the action holds the UI thread.
                Application.DoEvents();
                Cursor = Cursors.WaitCursor;
                try
                {
                    metodo();
                }
                finally
                {
                    Cursor = Cursors.Default;
                    aguarde.Close();
                }
            }
        }

        /// <summary>
        /// Sets up every masked field inside the control: a click past what was typed puts the
        /// caret right after it, and an empty field reads as empty text.
        /// </summary>
        protected void PosicionarCampoMascara(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                var mascara = filho as MaskedTextBox;
                if (mascara != null)
                {
                    mascara.Click += PosicionaCursor;
                    mascara.TextChanged += AjustaFormatoTexto;
                    AjustaFormatoTexto(mascara, EventArgs.Empty);
                }

                PosicionarCampoMascara(filho);
            }
        }

        private static void PosicionaCursor(object sender, EventArgs e)
        {
            var mascara = (MaskedTextBox)sender;
            var posicao = mascara.MaskedTextProvider.LastAssignedPosition + 1;
            if (mascara.SelectionStart > posicao)
            {
                mascara.Select(posicao, 0);
            }
        }

        private static void AjustaFormatoTexto(object sender, EventArgs e)
        {
            // Mono gives the mask's literals ("   .   .   -") as the text of an empty field, where
            // .NET gives "", which is what the screens test for.
            var mascara = (MaskedTextBox)sender;
            mascara.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            if (mascara.Text.Length > 0)
            {
                mascara.TextMaskFormat = MaskFormat.IncludeLiterals;
            }
        }
    }
}
