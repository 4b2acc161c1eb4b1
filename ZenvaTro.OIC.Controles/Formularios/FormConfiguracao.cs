using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.Controles.Formularios
{
    /// <summary>
    /// Base of the data-entry screens: a header, the tabs of the record and the footer with its
    /// buttons.
    /// </summary>
    public partial class FormConfiguracao : FormPadrao
    {
        // The thread that runs the screen; Mono's InvokeRequired answers false on other threads.
        private readonly Thread _threadTela = Thread.CurrentThread;

        // The grid cell and typed text of the data error whose alert was shown last.
        private object _erroCelula;

        public FormConfiguracao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The alert of a grid cell's data error. Under Mono, the main window activated again when
        /// the alert closes makes the grid leave and commit the same text once more; that error
        /// shows nothing, and the cell stays in edit for the user to correct it or press ESC.
        /// </summary>
        protected void MostraErroCelula(DataGridView grade, string mensagem)
        {
            var erro = Tuple.Create(grade.CurrentCell, grade.CurrentCell.EditedFormattedValue);
            if (erro.Equals(_erroCelula))
            {
                _erroCelula = null;
                return;
            }
            _erroCelula = erro;
            Dialogo.MostraAlerta(mensagem);
        }

        /// <summary>
        /// Runs the action on the screen's thread; from another thread it is queued there.
        /// </summary>
        protected void RodaThreadControles(Action acao)
        {
            if (Thread.CurrentThread != _threadTela)
            {
                BeginInvoke(acao);
            }
            else
            {
                acao();
            }
        }

        /// <summary>
        /// A value that cannot be written to its field marks the control with the reason.
        /// </summary>
        protected void bs_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception && e.Binding.Control != null)
            {
                errorProvider1.SetError(e.Binding.Control, e.ErrorText);
            }
        }

        /// <summary>
        /// A binding error that no control reports is written to the trace.
        /// </summary>
        protected void bs_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
            System.Diagnostics.Trace.TraceWarning(e.Exception.Message);
        }

        /// <summary>
        /// The text of a requirement's label, in bold and/or italics.
        /// </summary>
        protected void AlteraRotuloRequisito(Label rotulo, string texto, bool negrito, bool italico)
        {
            rotulo.Text = texto;
            rotulo.Font = new Font(rotulo.Font, (negrito ? FontStyle.Bold : FontStyle.Regular) | (italico ? FontStyle.Italic : FontStyle.Regular));
        }

        /// <summary>
        /// A requirement's label shows a warning when it is not met, an information sign when it is,
        /// left of its text.
        /// </summary>
        protected void AlteraIconeRequisito(Label rotulo, bool alerta)
        {
            rotulo.Image = new Bitmap((alerta ? SystemIcons.Warning : SystemIcons.Information).ToBitmap(), 16, 16);
            rotulo.ImageAlign = ContentAlignment.MiddleLeft;
            rotulo.TextAlign = ContentAlignment.MiddleRight;
            rotulo.AutoSize = false;
            rotulo.Size = new Size(TextRenderer.MeasureText(rotulo.Text, rotulo.Font).Width + 22, 18);
            rotulo.ForeColor = alerta ? Color.Firebrick : Color.DarkGreen;
        }

        /// <summary>
        /// Paints the fields inside the container.
        /// </summary>
        protected void ColoreCampos(Control container, Color cor)
        {
            foreach (Control controle in container.Controls)
            {
                if (controle is TextBoxBase || controle is ComboBox || controle is NumericUpDown)
                {
                    controle.BackColor = cor;
                }
                else
                {
                    ColoreCampos(controle, cor);
                }
            }
        }
    }
}
