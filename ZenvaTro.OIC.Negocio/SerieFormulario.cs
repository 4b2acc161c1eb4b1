using System.IO;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    public enum TipoSerieFormulario
    {
        CIPP
    }

    /// <summary>
    /// A range of numbers of pre-printed forms of one type, with the Excel mask (a template whose
    /// "[Campo]" cells take the certificate's data) that prints on them, if any.
    /// </summary>
    public class SerieFormulario
    {
        public int Codigo { get; set; }
        public TipoSerieFormulario Tipo { get; set; }
        public string Prefixo { get; set; }
        public int NumeroInicial { get; set; }
        public int NumeroFinal { get; set; }

        /// <summary>
        /// The mask's file in the data folder (created from the seed of that name); none when null.
        /// </summary>
        public string ArquivoMascara { get; set; }

        public byte[] Mascara { get; set; }

        /// <summary>
        /// The series of that type and prefix whose range holds the number; null when none does.
        /// </summary>
        public static SerieFormulario ObterSerieFormulario(int numero, TipoSerieFormulario tipo, string prefixo)
        {
            return Banco.Ler<SerieFormulario>("SerieFormulario")
                .FirstOrDefault(s => s.Tipo == tipo && (s.Prefixo ?? "") == (prefixo ?? "") && s.NumeroInicial <= numero && numero <= s.NumeroFinal);
        }

        public void ObterMascara()
        {
            if (ArquivoMascara == null)
            {
                return;
            }

            var arquivo = Path.Combine(Banco.Pasta, ArquivoMascara);
            if (!File.Exists(arquivo))
            {
                Directory.CreateDirectory(Banco.Pasta);
                using (var semente = typeof(Banco).Assembly.GetManifestResourceStream("Dados." + ArquivoMascara))
                using (var copia = File.Create(arquivo))
                {
                    semente.CopyTo(copia);
                }
            }
            Mascara = File.ReadAllBytes(arquivo);
        }
    }
}
