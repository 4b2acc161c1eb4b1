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
        /// Whether an acceptance is to be sent; the moped CSV screen clears it when it opens.
        /// </summary>
        public static bool EnviaAceite { get; set; }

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
        /// Asks for the folder where documents are saved; null when the user cancels. Mono's
        /// dialog answers OK with no path on its Desktop node, which stands for the desktop folder;
        /// a write there fails where that folder does not exist.
        /// </summary>
        protected string ObterCaminhoSalvarCertificado(string descricao)
        {
            using (var pastas = new FolderBrowserDialog { Description = descricao, ShowNewFolderButton = true })
            {
                if (pastas.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                return pastas.SelectedPath.Length > 0 ? pastas.SelectedPath : Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
        }

        /// <summary>
        /// In every masked field inside the control, a click past what was typed puts the caret
        /// right after it.
        /// </summary>
        protected void PosicionarCampoMascara(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is MaskedTextBox)
                {
                    filho.Click += PosicionaCursor;
                }

                PosicionarCampoMascara(filho);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            PreparaControles(this);
            base.OnLoad(e);
            VerificaVinculos(this);
        }

        /// <summary>
        /// Mono differs from .NET where the screens rely on it: a control with no value writes
        /// DBNull (not null) to its field, and fails; a masked field cannot take null as its text
        /// and an empty one gives the mask's literals ("   .   .   -") as its text, so bound
        /// masked fields take null as empty text and an empty field reads as ""; and a combo's
        /// text bound to an item field (beside its SelectedItem) would hold the user in the combo,
        /// so it is written as the selected item.
        /// </summary>
        private static void PreparaControles(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                foreach (Binding binding in filho.DataBindings)
                {
                    if (binding.DataSourceNullValue == DBNull.Value)
                    {
                        binding.DataSourceNullValue = null;
                    }
                }

                var mascara = filho as MaskedTextBox;
                if (mascara != null)
                {
                    foreach (Binding binding in mascara.DataBindings)
                    {
                        binding.NullValue = binding.NullValue ?? string.Empty;
                    }
                    mascara.TextChanged += AjustaFormatoTexto;
                    AjustaFormatoTexto(mascara, EventArgs.Empty);
                }

                var combo = filho as ComboBox;
                if (combo != null)
                {
                    foreach (Binding binding in combo.DataBindings)
                    {
                        if (binding.PropertyName == "Text")
                        {
                            binding.Parse += (sender, e) => { if (e.DesiredType != typeof(string)) e.Value = combo.SelectedItem; };
                        }
                    }
                }

                PreparaControles(filho);
            }
        }

        /// <summary>
        /// Mono checks a control's data bindings only when its binding context changes, and misses
        /// those of controls whose context was read before they joined the screen; they are
        /// checked here, once the screen's Load has set its data sources and selections.
        /// </summary>
        private static void VerificaVinculos(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho.DataBindings.Count > 0)
                {
                    // A list control goes back to its first item when its context changes.
                    var lista = filho as ListControl;
                    var indice = lista == null ? -1 : lista.SelectedIndex;
                    var contexto = filho.BindingContext;
                    filho.BindingContext = null;
                    filho.BindingContext = contexto;
                    if (lista != null)
                    {
                        lista.SelectedIndex = indice;
                    }
                }

                VerificaVinculos(filho);
            }
        }

        private static void PosicionaCursor(object sender, EventArgs e)
        {
            var mascara = (MaskedTextBox)sender;
            // A field without mask has no MaskedTextProvider.
            if (mascara.MaskedTextProvider == null)
            {
                return;
            }

            var posicao = mascara.MaskedTextProvider.LastAssignedPosition + 1;
            if (mascara.SelectionStart > posicao)
            {
                mascara.Select(posicao, 0);
            }
        }

        private static void AjustaFormatoTexto(object sender, EventArgs e)
        {
            var mascara = (MaskedTextBox)sender;
            if (mascara.MaskedTextProvider == null)
            {
                return;
            }

            mascara.TextMaskFormat = mascara.MaskedTextProvider.AssignedEditPositionCount == 0 ? MaskFormat.ExcludePromptAndLiterals : MaskFormat.IncludeLiterals;
        }
    }
}
