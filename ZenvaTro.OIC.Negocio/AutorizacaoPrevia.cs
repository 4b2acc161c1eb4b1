/*
 * Flattens a prior authorization read through the UGC service into display-ready properties for
 * the screens. Scope code and name are joined, and the capacity becomes text, so a grid can show
 * every column as plain text.
 */
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A SENATRAN prior authorization as the screens list it.
    /// </summary>
    public class AutorizacaoPrevia
    {
        public AutorizacaoPrevia(AutorizacaoPreviaCSV autorizacao)
        {
            Numero = autorizacao.Numero;
            // Scope code 3 with name "X" becomes "3 - X".
            Escopo = autorizacao.CodigoEscopo + " - " + autorizacao.NomeEscopo;
            Descricao = autorizacao.Descricao;
            Especie = autorizacao.Especie;
            TipoVeiculo = autorizacao.TipoVeiculo;
            Carroceria = autorizacao.Carroceria;
            Combustivel = autorizacao.Combustivel;
            // The capacity is stored as text, so it displays like the other text columns.
            Lotacao = autorizacao.Lotacao.ToString();
        }

        public long Numero { get; set; }
        public string Escopo { get; set; }
        public string Descricao { get; set; }
        public string Especie { get; set; }
        public string TipoVeiculo { get; set; }
        public string Carroceria { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }
    }
}
