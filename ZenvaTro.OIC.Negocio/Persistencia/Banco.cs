using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Negocio.Persistencia
{
    /// <summary>
    /// The ITL's database: one JSON file per entity in the data folder. A file missing there is
    /// created from the seed shipped in this assembly (Dados) the first time it is read.
    /// </summary>
    public static class Banco
    {
        private static string _pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados");

        /// <summary>
        /// The data folder; the outside services keep their records in its "servicos" folder, and
        /// the values typed in the screens' fields are kept there too.
        /// </summary>
        public static string Pasta
        {
            get { return _pasta; }
            set
            {
                _pasta = value;
                Armazem.Pasta = Path.Combine(value, "servicos");
                AutoCompletar.Arquivo = Path.Combine(value, "autocompletar.txt");
            }
        }

        // Limits of the database's date type (smalldatetime).
        public static DateTime DataMinima
        {
            get { return new DateTime(1900, 1, 1); }
        }

        public static DateTime DataMaxima
        {
            get { return new DateTime(2079, 6, 6); }
        }

        public static List<T> Ler<T>(string entidade)
        {
            var arquivo = Path.Combine(Pasta, entidade + ".json");
            if (!File.Exists(arquivo))
            {
                Directory.CreateDirectory(Pasta);
                using (var semente = typeof(Banco).Assembly.GetManifestResourceStream("Dados." + entidade + ".json"))
                {
                    File.WriteAllText(arquivo, semente == null ? "[]" : new StreamReader(semente).ReadToEnd());
                }
            }

            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(arquivo));
        }

        public static void Gravar<T>(string entidade, List<T> registros)
        {
            Directory.CreateDirectory(Pasta);
            File.WriteAllText(Path.Combine(Pasta, entidade + ".json"), JsonConvert.SerializeObject(registros, Formatting.Indented));
        }
    }
}
