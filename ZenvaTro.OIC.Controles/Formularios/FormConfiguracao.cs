using System;
using System.Threading;
using System.Windows.Forms;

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

        public FormConfiguracao()
        {
            InitializeComponent();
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
    }
}
