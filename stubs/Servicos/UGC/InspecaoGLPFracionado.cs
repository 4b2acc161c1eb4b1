// Stand-in: the fractional-GLP records of the UGC central system as its web services exchange them
// with this program (previous CIV/CIPP documents, numbering requests of the form series).
using System;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// A CIV (vehicle) or CIPP (equipment) issued by an ITL, with the vehicle and its owner.
    /// </summary>
    public class InspecaoGLPFracionado
    {
        public int CodigoEmpresa { get; set; }
        public string Certificado { get; set; }
        public int Numero { get; set; }
        public Placa NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Renavam { get; set; }
        public VeiculoUGC VeiculoAtual { get; set; }
        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// An ITL's request for numbered forms (CIV-TFGLP, CIPP-TFGLP, seals, inspection plates) and
    /// what the print shop delivered for it.
    /// </summary>
    public class InspecaoGLPFracionadoNumeracao
    {
        public int CodigoEmpresa { get; set; }
        public long NumeroOrdemConfeccao { get; set; }
        public DateTime DataSolicitado { get; set; }
        public int QuantidadeSolicitada { get; set; }
        public int QuantidadeCIV { get; set; }
        public int QuantidadeCIPP { get; set; }
        public int QuantidadeSelo { get; set; }
        public int QuantidadePlaca { get; set; }

        /// <summary>
        /// SL requested, GR at the print shop, EC handed to the post office, EF to be collected at
        /// the print shop, FI finished (receipt confirmed), CA cancelled.
        /// </summary>
        public string SolicitacaoStatus { get; set; }
        public string DescricaoStatus { get; set; }
        public DateTime? DataStatus { get; set; }
        public bool RetiradaNaGrafica { get; set; }
        public string MotivoCancelamento { get; set; }
        public DateTime? DataConfirmacaoRecebido { get; set; }
        public int? QuantidadeRecebidoCIV { get; set; }
        public int? QuantidadeRecebidoCIPP { get; set; }
        public int? QuantidadeRecebidoSelo { get; set; }
        public int? QuantidadeRecebidoPlaca { get; set; }
        public string NumeroInicialCiv { get; set; }
        public string NumeroFinalCiv { get; set; }
        public string NumeroInicialCipp { get; set; }
        public string NumeroFinalCipp { get; set; }
        public string NumeroInicialSelo { get; set; }
        public string NumeroFinalSelo { get; set; }
        public string NumeroInicialPlacaInspecao { get; set; }
        public string NumeroFinalPlacaInspecao { get; set; }
    }
}
