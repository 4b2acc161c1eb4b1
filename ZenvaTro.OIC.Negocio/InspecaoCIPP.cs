/*
 * Wraps a UGC service CIPP record as an editable object whose constructor copies the record's
 * fields, reducing plate and chassis objects to their strings. Buscar and Obter query the UGC
 * service and return raw service records, which can then be passed to the constructor. Salvar
 * sends the editable fields back as a new service record, and Cancelar cancels at UGC before
 * marking this copy cancelled.
 */
using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A CIPP (Certificado de Inspeção de Produtos Perigosos) of the ITL, kept by the UGC.
    /// </summary>
    public class InspecaoCIPP
    {
        public InspecaoCIPP(Servicos.UGC.InspecaoCIPP inspecao)
        {
            Codigo = inspecao.Codigo;
            NumeroRNC = inspecao.NumeroRNC;
            PrefixoCIPP = inspecao.PrefixoCIPP;
            NumeroCIPP = inspecao.NumeroCIPP;
            NumeracaoEspecial = inspecao.NumeracaoEspecial;
            DataInspecao = inspecao.DataInspecao;
            Situacao = inspecao.Situacao;
            Proprietario = inspecao.Proprietario;
            // Null when the service record has no plate or chassis object.
            Placa = inspecao.NumeroPlaca?.Valor;
            Chassi = inspecao.NumeroChassi?.Valor;
        }

        public int Codigo { get; private set; }
        public int NumeroRNC { get; private set; }
        public string PrefixoCIPP { get; set; }
        public int? NumeroCIPP { get; set; }
        public string NumeracaoEspecial { get; set; }
        public DateTime DataInspecao { get; set; }
        public SituacaoCIPP Situacao { get; private set; }
        public string Proprietario { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }

        public static List<Servicos.UGC.InspecaoCIPP> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim,
            int? numeroCIPP, int? numeroRNC, string numeracaoEspecial, int? situacao, string prefixo)
        {
            // Searches within the company of Orgao.Instancia; placa must not be null because its
            // Valor is read directly, while a null chassi is passed on as null.
            return new ServicoUGC().ListarCIPPs(Orgao.Instancia.CodigoEmpresa, placa.Valor, chassi?.Valor, inicio, fim,
                numeroCIPP, numeroRNC, numeracaoEspecial, situacao, prefixo);
        }

        public static Servicos.UGC.InspecaoCIPP Obter(int codigo)
        {
            return new ServicoUGC().ObterCIPP(codigo);
        }

        public void Salvar()
        {
            // Sends only the editable fields, so the RNC number and the situation are not sent; an
            // empty plate is sent as no plate.
            new ServicoUGC().AlterarCIPP(new Servicos.UGC.InspecaoCIPP
            {
                Codigo = Codigo,
                PrefixoCIPP = PrefixoCIPP,
                NumeroCIPP = NumeroCIPP,
                NumeracaoEspecial = NumeracaoEspecial,
                DataInspecao = DataInspecao,
                Proprietario = Proprietario,
                NumeroPlaca = string.IsNullOrEmpty(Placa) ? null : new Placa(Placa),
                NumeroChassi = Chassi
            });
        }

        public void Cancelar(string motivo, string observacao)
        {
            new ServicoUGC().CancelarCIPP(Codigo, motivo, observacao);
            // Set only after the service call returns, so a throwing call leaves the situation
            // unchanged.
            Situacao = SituacaoCIPP.Cancelada;
        }
    }
}
