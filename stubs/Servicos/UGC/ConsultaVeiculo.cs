// Stand-in: data returned by the SENATRAN vehicle query (BIN), as this program reads it.
using System;
using System.Collections.Generic;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public class ConsultaVeiculo
    {
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; set; }
        public List<ObservacaoVeiculo> Observacoes { get; set; }
    }

    public class ObservacaoVeiculo
    {
        public int Codigo { get; set; }
        public string Observacao { get; set; }
    }

    /// <summary>
    /// A prior authorization (SENATRAN) for a modification of the vehicle.
    /// </summary>
    public class AutorizacaoPreviaCSV
    {
        public long Numero { get; set; }
        public string Chassi { get; set; }
        public int CodigoEscopo { get; set; }
        public string NomeEscopo { get; set; }
        public string Descricao { get; set; }
        public string Especie { get; set; }
        public string TipoVeiculo { get; set; }
        public string Carroceria { get; set; }
        public string Combustivel { get; set; }
        public int Lotacao { get; set; }
        public DateTime DataValidade { get; set; }
    }

    public class EscoposAutorizados
    {
        public List<EscopoAutorizado> Escopos { get; set; }
    }

    public class EscopoAutorizado
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }
}
