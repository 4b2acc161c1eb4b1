// Stand-in for the SENATRAN/Serpro web services (BIN vehicle query, prior authorizations,
// authorized inspection scopes). Answers from the records kept by Armazem: veiculos, autorizacoes
// and escopos, seeded from stubs/Dados.
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Servicos.Senatran
{
    public partial class ServicoSenatran
    {
        private class RegistroVeiculo
        {
            public string Chassi { get; set; }
            public string Placa { get; set; }
            public List<int> EscoposAutorizados { get; set; } = new List<int>();
            public List<string> Observacoes { get; set; } = new List<string>();
        }

        public ConsultaVeiculo ConsultarVeiculo(int codigoEmpresa, int codigoUsuario, string chassi)
        {
            var veiculo = ObterVeiculo(chassi);
            if (veiculo == null)
            {
                throw new InvalidOperationException("Veículo não encontrado na BIN para o chassi " + chassi + ".");
            }

            var autorizacoes = ListarAutorizacoes(veiculo.Chassi);
            return new ConsultaVeiculo
            {
                AutorizacoesPrevias = autorizacoes.Count == 0 ? null : autorizacoes,
                Observacoes = veiculo.Observacoes.Count == 0 ? null : veiculo.Observacoes.Select((o, i) => new ObservacaoVeiculo { Codigo = i + 1, Observacao = o }).ToList()
            };
        }

        public EscoposAutorizados ListarEscoposAutorizados(string chassi)
        {
            var veiculo = ObterVeiculo(chassi);
            var escopos = Armazem.Ler<EscopoAutorizado>("escopos");
            return new EscoposAutorizados
            {
                Escopos = veiculo == null ? new List<EscopoAutorizado>() : escopos.Where(e => veiculo.EscoposAutorizados.Contains(e.Codigo)).ToList()
            };
        }

        public byte[] ObterPdfAutorizacaoPrevia(string numero)
        {
            var autorizacao = Armazem.Ler<AutorizacaoPreviaCSV>("autorizacoes").FirstOrDefault(a => a.Numero.ToString() == numero);
            if (autorizacao == null)
            {
                return null;
            }

            NomearEscopo(autorizacao);
            return Pdf.Texto("Autorização Prévia CSV nº " + autorizacao.Numero, new[]
            {
                "Chassi: " + autorizacao.Chassi,
                "Escopo: " + autorizacao.CodigoEscopo + " - " + autorizacao.NomeEscopo,
                "Modificação autorizada: " + autorizacao.Descricao,
                "Espécie: " + autorizacao.Especie,
                "Tipo: " + autorizacao.TipoVeiculo,
                "Carroceria: " + autorizacao.Carroceria,
                "Combustível: " + autorizacao.Combustivel,
                "Lotação: " + autorizacao.Lotacao,
                "Válida até: " + autorizacao.DataValidade.ToString("dd/MM/yyyy")
            });
        }

        private static RegistroVeiculo ObterVeiculo(string chassi)
        {
            return Armazem.Ler<RegistroVeiculo>("veiculos").FirstOrDefault(v => string.Equals(v.Chassi, chassi, StringComparison.OrdinalIgnoreCase));
        }

        private static List<AutorizacaoPreviaCSV> ListarAutorizacoes(string chassi)
        {
            var autorizacoes = Armazem.Ler<AutorizacaoPreviaCSV>("autorizacoes").Where(a => a.Chassi == chassi).ToList();
            autorizacoes.ForEach(NomearEscopo);
            return autorizacoes;
        }

        private static void NomearEscopo(AutorizacaoPreviaCSV autorizacao)
        {
            autorizacao.NomeEscopo = Armazem.Ler<EscopoAutorizado>("escopos").FirstOrDefault(e => e.Codigo == autorizacao.CodigoEscopo)?.Nome;
        }
    }
}
