// Stand-in for the web services of the UGC central system: SISLIT laudos (issued with number and
// check digit, listed, fetched with their PDF, cancelled) and the prepaid balance, which is a
// billing answer and always reads as no credits. Laudos are kept by Armazem ("laudos", seeded from
// stubs/Dados/laudos.json).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public partial class ServicoUGC
    {
        public SaldoPrePago ObterSaldoPrePago(int codigoEmpresa)
        {
            return new SaldoPrePago { QuantidadeDisponivel = 0, SaldoMatriz = 0m };
        }

        /// <summary>
        /// Issues the laudo: gives it a code, the next number and its check digit, approves it when
        /// it has no non-conformity, keeps it with its PDF and returns it.
        /// </summary>
        public InspecaoLaudoSISLIT EnviarLaudoSISLIT(InspecaoLaudoSISLIT laudo)
        {
            if (laudo.NumeroPlaca == null || laudo.NumeroChassi == null || laudo.VeiculoAtual == null)
            {
                throw new InvalidOperationException("SISLIT: laudo sem identificação do veículo.");
            }

            var laudos = Armazem.Ler<InspecaoLaudoSISLIT>("laudos");
            laudo.Codigo = laudos.Select(l => l.Codigo).DefaultIfEmpty(0).Max() + 1;
            laudo.NumeroLaudo = laudos.Select(l => l.NumeroLaudo).DefaultIfEmpty(0).Max() + 1;
            laudo.DigitoVerificador = DigitoVerificador(laudo.NumeroLaudo);
            laudo.Situacao = laudo.NaoConformidades.Count == 0 ? SituacaoLaudoSISLIT.Aprovado : SituacaoLaudoSISLIT.Reprovado;
            laudo.Binario = GerarPdf(laudo);
            laudos.Add(laudo);
            Armazem.Gravar("laudos", laudos);
            return laudo;
        }

        public List<InspecaoLaudoSISLIT> ListarLaudosSISLIT(int codigoEmpresa, string placa, string chassi, DateTime? inicio, DateTime? fim, int? numeroLaudo)
        {
            return Armazem.Ler<InspecaoLaudoSISLIT>("laudos")
                .Where(l => l.CodigoEmpresa == codigoEmpresa
                    && (placa == null || l.NumeroPlaca?.Valor == placa)
                    && (chassi == null || l.NumeroChassi?.Valor == chassi)
                    && (inicio == null || l.DataInspecao >= inicio)
                    && (fim == null || l.DataInspecao <= fim)
                    && (numeroLaudo == null || l.NumeroLaudo == numeroLaudo))
                .OrderBy(l => l.NumeroLaudo).ToList();
        }

        /// <summary>
        /// The laudo with its PDF, or null when there is none with that code.
        /// </summary>
        public InspecaoLaudoSISLIT ObterLaudoSISLIT(int codigo)
        {
            var laudos = Armazem.Ler<InspecaoLaudoSISLIT>("laudos");
            var laudo = laudos.FirstOrDefault(l => l.Codigo == codigo);
            if (laudo != null && laudo.Binario == null)
            {
                laudo.Binario = GerarPdf(laudo);
                Armazem.Gravar("laudos", laudos);
            }
            return laudo;
        }

        /// <summary>
        /// Cancels an approved or rejected laudo.
        /// </summary>
        public void CancelarLaudoSISLIT(int numeroLaudo, int digitoVerificador, string usuario, string motivo, string observacao)
        {
            var laudos = Armazem.Ler<InspecaoLaudoSISLIT>("laudos");
            var laudo = laudos.FirstOrDefault(l => l.NumeroLaudo == numeroLaudo && l.DigitoVerificador == digitoVerificador);
            if (laudo == null || (laudo.Situacao != SituacaoLaudoSISLIT.Aprovado && laudo.Situacao != SituacaoLaudoSISLIT.Reprovado))
            {
                throw new InvalidOperationException("SISLIT: o laudo " + numeroLaudo + "-" + digitoVerificador + " não pode ser cancelado.");
            }

            laudo.Situacao = SituacaoLaudoSISLIT.Cancelado;
            laudo.MotivoCancelamento = motivo + " (" + usuario + ", " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "): " + observacao;
            Armazem.Gravar("laudos", laudos);
        }

        /// <summary>
        /// Two mod 11 check digits, the second over the number followed by the first.
        /// </summary>
        public static int DigitoVerificador(int numero)
        {
            int primeiro = Modulo11(numero.ToString());
            return primeiro * 10 + Modulo11(numero.ToString() + primeiro);
        }

        private static int Modulo11(string digitos)
        {
            int soma = 0;
            for (int i = 0; i < digitos.Length; i++)
            {
                soma += (digitos[digitos.Length - 1 - i] - '0') * (i % 8 + 2);
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        private static byte[] GerarPdf(InspecaoLaudoSISLIT laudo)
        {
            var v = laudo.VeiculoAtual ?? new VeiculoUGC();
            var linhas = new List<string>
            {
                "Situação: " + laudo.Situacao + "    Data da inspeção: " + laudo.DataInspecao.ToString("dd/MM/yyyy HH:mm"),
                "Placa: " + laudo.NumeroPlaca?.Valor + "    Chassi: " + laudo.NumeroChassi?.Valor + "    RENAVAM: " + laudo.Renavam,
                "Marca/Modelo: " + v.MarcaModelo + "    Tipo: " + v.Tipo + "    Espécie: " + v.Especie,
                "Cor: " + v.Cor + "    Combustível: " + v.Combustivel + "    Carroçaria: " + v.Carrocaria + "    Categoria: " + v.Categoria,
                "Ano: " + v.AnoFabricacao + "/" + v.AnoModelo + "    UF: " + v.UF,
                "Proprietário: " + laudo.Proprietario + "    CPF/CNPJ: " + (laudo.CPF ?? laudo.CNPJ),
                "Endereço: " + laudo.Endereco + " " + laudo.NumeroEndereco + " " + laudo.ComplementoEndereco + " - " + laudo.Bairro,
                "Município: " + laudo.Municipio + "/" + laudo.UF + "    CEP: " + laudo.CEP,
                "OS: " + laudo.NumeroOS + "    NF: " + laudo.NumeroNF + "    Valor: " + laudo.ValorNF.ToString("0.00"),
                "Inspetor: " + laudo.Inspetor + "    Responsável técnico: " + laudo.ResponsavelTecnico,
                "Não conformidades:"
            };
            linhas.AddRange(laudo.NaoConformidades.Count == 0 ? new[] { "  nenhuma" } : laudo.NaoConformidades.Select(n => "  " + n));
            linhas.Add("Observação: " + laudo.Observacao);
            return Pdf.Texto("Laudo SISLIT nº " + laudo.NumeroLaudo.ToString().PadLeft(9, '0') + "-" + laudo.DigitoVerificador.ToString().PadLeft(2, '0'), linhas);
        }
    }
}
