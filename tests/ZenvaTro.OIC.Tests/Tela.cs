using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio.Persistencia;

// Windows Forms under Mono runs one screen thread at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZenvaTro.OIC.Tests
{
    /// <summary>
    /// Test helper: a fresh data folder per test, the controls of a form by name, and a timer
    /// that answers the modal dialogs the screen opens, keeping what they said.
    /// </summary>
    public class Tela : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Queue<Action<Form>> _respostas = new Queue<Action<Form>>();

        public Tela()
        {
            Pasta = Path.Combine(Path.GetTempPath(), "oic-teste-" + Guid.NewGuid().ToString("N"));
            Banco.Pasta = Pasta;
            _timer.Tick += Responder;
            _timer.Start();
        }

        public string Pasta { get; private set; }

        public List<string> Mensagens { get; } = new List<string>();

        /// <summary>
        /// The answer given to the yes/no questions.
        /// </summary>
        public DialogResult RespostaPergunta { get; set; } = DialogResult.Yes;

        /// <summary>
        /// The next dialog that opens is handed to the action, which must close it. Message boxes
        /// are answered with OK and their text kept in Mensagens.
        /// </summary>
        public void Responder(Action<Form> resposta)
        {
            _respostas.Enqueue(resposta);
        }

        /// <summary>
        /// The next folder dialog chooses this folder.
        /// </summary>
        public void EscolherPasta(string pasta)
        {
            Responder(dialogo =>
            {
                var pastas = dialogo.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
                typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pastas, pasta);
                dialogo.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>
        /// Clicks a button as a user does: first the tab it is on.
        /// </summary>
        public static void Clicar(Button botao)
        {
            for (Control pai = botao.Parent; pai != null; pai = pai.Parent)
            {
                var aba = pai as TabPage;
                if (aba != null)
                {
                    ((TabControl)aba.Parent).SelectedTab = aba;
                }
            }
            botao.PerformClick();
        }

        public static T Controle<T>(Control raiz, string nome) where T : class
        {
            var campo = raiz.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy);
            for (var tipo = raiz.GetType(); campo == null && tipo != null; tipo = tipo.BaseType)
            {
                campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            }
            return (T)campo.GetValue(raiz);
        }

        private void Responder(object sender, EventArgs e)
        {
            var dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialogo == null)
            {
                return;
            }

            var texto = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (texto != null)
            {
                Mensagens.Add((string)texto.GetValue(dialogo));
                var botoes = (MessageBoxButtons)dialogo.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
                dialogo.DialogResult = botoes == MessageBoxButtons.YesNo ? RespostaPergunta : DialogResult.OK;
            }
            else if (_respostas.Count > 0)
            {
                _respostas.Dequeue()(dialogo);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
            if (Directory.Exists(Pasta))
            {
                Directory.Delete(Pasta, true);
            }
        }
    }
}
