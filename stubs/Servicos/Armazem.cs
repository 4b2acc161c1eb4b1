// Store of the stand-ins of the outside services (UGC, SENATRAN/Serpro, CEP): each keeps its
// records as a JSON file in a folder of this machine, first filled from the seed in stubs/Dados.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace ZenvaTro.OIC.Servicos
{
    public static class Armazem
    {
        public static string Pasta { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados", "servicos");

        public static List<T> Ler<T>(string nome)
        {
            var arquivo = Path.Combine(Pasta, nome + ".json");
            if (File.Exists(arquivo))
            {
                return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(arquivo));
            }

            using (var semente = typeof(Armazem).Assembly.GetManifestResourceStream("Stubs.Dados." + nome + ".json"))
            {
                return semente == null ? new List<T>() : JsonConvert.DeserializeObject<List<T>>(new StreamReader(semente).ReadToEnd());
            }
        }

        public static void Gravar<T>(string nome, List<T> registros)
        {
            Directory.CreateDirectory(Pasta);
            File.WriteAllText(Path.Combine(Pasta, nome + ".json"), JsonConvert.SerializeObject(registros, Formatting.Indented));
        }
    }
}
