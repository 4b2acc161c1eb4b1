// Stand-in for the CIPP services of the UGC central system: lists an ITL's CIPPs by the search
// filters, fetches one, keeps an edit and cancels one with its reason. CIPPs are kept by Armazem
// ("cipps", seeded from stubs/Dados/cipps.json).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public partial class ServicoUGC
    {
        /// <summary>
        /// The ITL's CIPPs matching every filter given; a null filter (or an empty prefix) is not
        /// applied. The chassis matches by part, the situation by its number.
        /// </summary>
        public List<InspecaoCIPP> ListarCIPPs(int codigoEmpresa, string placa, string chassi, DateTime? inicio, DateTime? fim,
            int? numeroCIPP, int? numeroRNC, string numeracaoEspecial, int? situacao, string prefixo)
        {
            return Armazem.Ler<InspecaoCIPP>("cipps")
                .Where(c => c.CodigoEmpresa == codigoEmpresa
                    && (placa == null || c.NumeroPlaca?.Valor == placa)
                    && (chassi == null || (c.NumeroChassi?.Valor ?? "").Contains(chassi))
                    && (inicio == null || c.DataInspecao >= inicio)
                    && (fim == null || c.DataInspecao <= fim)
                    && (numeroCIPP == null || c.NumeroCIPP == numeroCIPP)
                    && (numeroRNC == null || c.NumeroRNC == numeroRNC)
                    && (numeracaoEspecial == null || c.NumeracaoEspecial == numeracaoEspecial)
                    && (situacao == null || (int)c.Situacao == situacao)
                    && (string.IsNullOrEmpty(prefixo) || c.PrefixoCIPP == prefixo))
                .OrderBy(c => c.DataInspecao).ToList();
        }

        /// <summary>
        /// The CIPP with that code, or null.
        /// </summary>
        public InspecaoCIPP ObterCIPP(int codigo)
        {
            return Armazem.Ler<InspecaoCIPP>("cipps").FirstOrDefault(c => c.Codigo == codigo);
        }

        /// <summary>
        /// Keeps the edited data of a CIPP that is not cancelled; its ITL, situation and RNC stay.
        /// </summary>
        public void AlterarCIPP(InspecaoCIPP cipp)
        {
            var cipps = Armazem.Ler<InspecaoCIPP>("cipps");
            var gravado = Ativo(cipps, cipp.Codigo);
            gravado.PrefixoCIPP = cipp.PrefixoCIPP;
            gravado.NumeroCIPP = cipp.NumeroCIPP;
            gravado.NumeracaoEspecial = cipp.NumeracaoEspecial;
            gravado.DataInspecao = cipp.DataInspecao;
            gravado.Proprietario = cipp.Proprietario;
            gravado.NumeroPlaca = cipp.NumeroPlaca;
            gravado.NumeroChassi = cipp.NumeroChassi;
            Armazem.Gravar("cipps", cipps);
        }

        public void CancelarCIPP(int codigo, string motivo, string observacao)
        {
            var cipps = Armazem.Ler<InspecaoCIPP>("cipps");
            var gravado = Ativo(cipps, codigo);
            gravado.Situacao = SituacaoCIPP.Cancelada;
            gravado.MotivoCancelamento = motivo;
            gravado.ObservacaoCancelamento = observacao;
            Armazem.Gravar("cipps", cipps);
        }

        private static InspecaoCIPP Ativo(List<InspecaoCIPP> cipps, int codigo)
        {
            var cipp = cipps.FirstOrDefault(c => c.Codigo == codigo);
            if (cipp == null || cipp.Situacao == SituacaoCIPP.Cancelada)
            {
                throw new InvalidOperationException("UGC: o CIPP " + codigo + " não existe ou está cancelado.");
            }
            return cipp;
        }
    }
}
