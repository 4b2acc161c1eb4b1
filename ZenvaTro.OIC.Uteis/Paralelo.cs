using System;
using System.Diagnostics;
using System.Threading;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>
    /// Runs work off the UI thread.
    /// </summary>
    public static class Paralelo
    {
        /// <summary>
        /// Runs the action in a background thread, then aoConcluir; a failure goes to aoFalhar,
        /// or to the trace when there is none.
        /// </summary>
        public static void RodaEmThread(Action acao, Action aoConcluir = null, Action<Exception> aoFalhar = null)
        {
            var thread = new Thread(() =>
            {
                try
                {
                    acao();
                    aoConcluir?.Invoke();
                }
                catch (Exception ex)
                {
                    if (aoFalhar != null)
                    {
                        aoFalhar(ex);
                    }
                    else
                    {
                        Trace.TraceError(ex.ToString());
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
