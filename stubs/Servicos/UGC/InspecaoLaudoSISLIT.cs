// Stand-in: the records of the UGC central system as its web services exchange them with this
// program (SISLIT laudos, the vehicle, the prepaid balance).
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public enum SituacaoLaudoSISLIT
    {
        Pendente,
        Aprovado,
        Reprovado,
        Cancelado
    }

    /// <summary>
    /// A vehicle plate as the UGC services send it.
    /// </summary>
    public class Placa
    {
        public Placa(string valor)
        {
            Valor = valor;
        }

        public string Valor { get; private set; }
    }

    public class InspecaoLaudoSISLIT
    {
        public int Codigo { get; set; }
        public int NumeroLaudo { get; set; }
        public int DigitoVerificador { get; set; }
        public int CodigoEmpresa { get; set; }
        public DateTime DataInspecao { get; set; }
        public Placa NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Renavam { get; set; }
        public SituacaoLaudoSISLIT Situacao { get; set; }
        public VeiculoUGC VeiculoAtual { get; set; }
        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public decimal ValorNF { get; set; }
        public string Inspetor { get; set; }
        public string ResponsavelTecnico { get; set; }
        public List<string> NaoConformidades { get; set; } = new List<string>();
        public string Observacao { get; set; }
        public int QuantidadeFotos { get; set; }
        public string MotivoCancelamento { get; set; }
        public byte[] Binario { get; set; }
    }

    public class VeiculoUGC
    {
        public string MarcaModelo { get; set; }
        public string Tipo { get; set; }
        public string Especie { get; set; }
        public string Cor { get; set; }
        public string Combustivel { get; set; }
        public string Carrocaria { get; set; }
        public string Categoria { get; set; }
        public string UF { get; set; }
        public int AnoFabricacao { get; set; }
        public int AnoModelo { get; set; }
        public decimal Potencia { get; set; }
        public decimal Cilindradas { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal Tara { get; set; }
        public decimal CapacidadeCarga { get; set; }
        public int CapacidadePassageiros { get; set; }
        public int NumeroEixos { get; set; }
    }

    public class SaldoPrePago
    {
        public int? QuantidadeDisponivel { get; set; }
        public decimal? SaldoMatriz { get; set; }
    }
}
