using System.Windows.Forms;

namespace ZenvaTro.OIC.Controles.Web
{
    /// <summary>
    /// Prepares a browser that shows a document written by the program: no script error dialogs,
    /// no context menu, no files dropped on it.
    /// </summary>
    public class BrowserControl
    {
        /// <param name="configuracao">Not used: the only caller passes null.</param>
        public BrowserControl(WebBrowser browser, object configuracao)
        {
            browser.ScriptErrorsSuppressed = true;
            browser.IsWebBrowserContextMenuEnabled = false;
            browser.AllowWebBrowserDrop = false;
        }
    }
}
