using ZenvaTro.OIC.Servicos.Senatran;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A CSV inspection issued through SENATRAN/Serpro.
    /// </summary>
    public class InspecaoCSVSerpro
    {
        /// <summary>
        /// The PDF of a prior authorization, or null when SENATRAN has none with that number.
        /// </summary>
        public static byte[] ObterPdfAutorizacaoPreviaCSV(string numeroAutorizacao)
        {
            return new ServicoSenatran().ObterPdfAutorizacaoPrevia(numeroAutorizacao);
        }
    }
}
