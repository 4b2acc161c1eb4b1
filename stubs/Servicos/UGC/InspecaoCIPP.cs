// Stand-in: a CIPP (Certificado de Inspeção de Produtos Perigosos) as the UGC central system's web
// services exchange it with this program.
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public enum SituacaoCIPP
    {
        Aprovada = 1,
        Reprovada = 2,
        Cancelada = 3
    }

    public class InspecaoCIPP
    {
        public int Codigo { get; set; }
        public int CodigoEmpresa { get; set; }
        public int NumeroRNC { get; set; }
        public string PrefixoCIPP { get; set; }
        public int? NumeroCIPP { get; set; }
        public string NumeracaoEspecial { get; set; }
        public DateTime DataInspecao { get; set; }
        public SituacaoCIPP Situacao { get; set; }
        public string Proprietario { get; set; }
        public Placa NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string MotivoCancelamento { get; set; }
        public string ObservacaoCancelamento { get; set; }
    }
}
