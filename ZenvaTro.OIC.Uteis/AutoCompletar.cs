using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>
    /// Suggests in text boxes the values typed in them before. Atualizar keeps the values they hold
    /// now; they are kept in Arquivo, a line "field name TAB value" each.
    /// </summary>
    public class AutoCompletar
    {
        private readonly List<TextBox> _campos = new List<TextBox>();

        public static string Arquivo { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados", "autocompletar.txt");

        /// <summary>
        /// Takes the text boxes inside the containers and the text boxes given.
        /// </summary>
        public AutoCompletar(ArrayList containers, ArrayList campos)
        {
            foreach (Control controle in containers.Cast<Control>().Concat(campos.Cast<Control>()))
            {
                Adicionar(controle);
            }

            var valores = Ler();
            foreach (var campo in _campos)
            {
                campo.AutoCompleteCustomSource.AddRange(valores.Where(v => v.Key == campo.Name).Select(v => v.Value).ToArray());
                campo.AutoCompleteSource = AutoCompleteSource.CustomSource;
                campo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }

        public void Atualizar()
        {
            var valores = Ler();
            foreach (var campo in _campos)
            {
                var valor = campo.Text.Trim();
                if (valor.Length > 0 && !valores.Contains(new KeyValuePair<string, string>(campo.Name, valor)))
                {
                    valores.Add(new KeyValuePair<string, string>(campo.Name, valor));
                    campo.AutoCompleteCustomSource.Add(valor);
                }
            }

            Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
            File.WriteAllLines(Arquivo, valores.Select(v => v.Key + "\t" + v.Value));
        }

        private void Adicionar(Control controle)
        {
            var campo = controle as TextBox;
            // The inner text box of a NumericUpDown has no name and takes no part.
            if (campo != null && !campo.Multiline && !campo.ReadOnly && campo.Name.Length > 0)
            {
                _campos.Add(campo);
            }

            foreach (Control filho in controle.Controls)
            {
                Adicionar(filho);
            }
        }

        private static List<KeyValuePair<string, string>> Ler()
        {
            if (!File.Exists(Arquivo))
            {
                return new List<KeyValuePair<string, string>>();
            }

            return File.ReadAllLines(Arquivo).Select(l => l.Split('\t')).Where(p => p.Length == 2)
                .Select(p => new KeyValuePair<string, string>(p[0], p[1])).ToList();
        }
    }
}
