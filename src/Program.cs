/*
 * Starts the main window on an STA thread. The ThreadException handler is attached before Run, so
 * an exception left unhandled on the UI thread shows its message in an alert instead of ending the
 * program.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;

namespace ZenvaTro.OIC.CertificadosITL
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;
            Application.Run(new FormPrincipal());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Dialogo.MostraAlerta(e.Exception.Message);
        }
    }
}
