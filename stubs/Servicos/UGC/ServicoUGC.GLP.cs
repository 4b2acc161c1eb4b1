// Stand-in for the fractional-GLP services of the UGC central system: previous CIV/CIPP documents and
// the numbering requests of the form series. Kept by Armazem ("glp", "glpnumeracao"; seeds in stubs/Dados).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public partial class ServicoUGC
    {
        public InspecaoGLPFracionado ObterInspecaoGLPFracionado(string certificado, int numero, int codigoEmpresa)
        {
            return Armazem.Ler<InspecaoGLPFracionado>("glp")
                .FirstOrDefault(i => i.Certificado == certificado && i.Numero == numero && i.CodigoEmpresa == codigoEmpresa);
        }

        // Whole days: the dates' times do not count.
        public List<InspecaoGLPFracionadoNumeracao> ListarSolicitacoesNumeracaoGLP(int codigoEmpresa, DateTime? inicio, DateTime? fim, string numeroOrdemConfeccao)
        {
            return Armazem.Ler<InspecaoGLPFracionadoNumeracao>("glpnumeracao")
                .Where(p => p.CodigoEmpresa == codigoEmpresa
                    && (numeroOrdemConfeccao == null || p.NumeroOrdemConfeccao.ToString() == numeroOrdemConfeccao.Trim())
                    && (inicio == null || p.DataSolicitado.Date >= inicio.Value.Date)
                    && (fim == null || p.DataSolicitado.Date <= fim.Value.Date))
                .OrderBy(p => p.NumeroOrdemConfeccao).ToList();
        }

        /// <summary>
        /// One step on: requested → print shop → delivered (by post or to be collected), each type
        /// numbered after the highest number issued. Later states stay.
        /// </summary>
        public void AtualizarNumeracaoGLP(int codigoEmpresa, long numeroOrdemConfeccao)
        {
            var pedidos = Armazem.Ler<InspecaoGLPFracionadoNumeracao>("glpnumeracao");
            var pedido = ObterPedido(pedidos, codigoEmpresa, numeroOrdemConfeccao);
            if (pedido.SolicitacaoStatus == "SL")
            {
                MudarStatus(pedido, "GR", "Em confecção na gráfica");
            }
            else if (pedido.SolicitacaoStatus == "GR")
            {
                var civ = Faixa(pedidos.Select(p => p.NumeroFinalCiv), pedido.QuantidadeCIV);
                var cipp = Faixa(pedidos.Select(p => p.NumeroFinalCipp), pedido.QuantidadeCIPP);
                var selo = Faixa(pedidos.Select(p => p.NumeroFinalSelo), pedido.QuantidadeSelo);
                var placa = Faixa(pedidos.Select(p => p.NumeroFinalPlacaInspecao), pedido.QuantidadePlaca);
                pedido.NumeroInicialCiv = civ[0];
                pedido.NumeroFinalCiv = civ[1];
                pedido.NumeroInicialCipp = cipp[0];
                pedido.NumeroFinalCipp = cipp[1];
                pedido.NumeroInicialSelo = selo[0];
                pedido.NumeroFinalSelo = selo[1];
                pedido.NumeroInicialPlacaInspecao = placa[0];
                pedido.NumeroFinalPlacaInspecao = placa[1];
                pedido.QuantidadeRecebidoCIV = pedido.QuantidadeCIV;
                pedido.QuantidadeRecebidoCIPP = pedido.QuantidadeCIPP;
                pedido.QuantidadeRecebidoSelo = pedido.QuantidadeSelo;
                pedido.QuantidadeRecebidoPlaca = pedido.QuantidadePlaca;
                if (pedido.RetiradaNaGrafica)
                {
                    MudarStatus(pedido, "EF", "Disponível para retirada na gráfica");
                }
                else
                {
                    MudarStatus(pedido, "EC", "Entregue aos Correios");
                }
            }
            Armazem.Gravar("glpnumeracao", pedidos);
        }

        public void CancelarNumeracaoGLP(int codigoEmpresa, long numeroOrdemConfeccao, string motivo)
        {
            var pedidos = Armazem.Ler<InspecaoGLPFracionadoNumeracao>("glpnumeracao");
            var pedido = ObterPedido(pedidos, codigoEmpresa, numeroOrdemConfeccao);
            if (pedido.SolicitacaoStatus != "SL")
            {
                throw new InvalidOperationException("UGC: a ordem de confecção " + numeroOrdemConfeccao + " já está em andamento e não pode ser cancelada.");
            }

            pedido.MotivoCancelamento = motivo;
            MudarStatus(pedido, "CA", "Cancelada");
            Armazem.Gravar("glpnumeracao", pedidos);
        }

        public void ConfirmarRecebimentoNumeracaoGLP(int codigoEmpresa, long numeroOrdemConfeccao, InspecaoGLPFracionadoNumeracao recebido)
        {
            var pedidos = Armazem.Ler<InspecaoGLPFracionadoNumeracao>("glpnumeracao");
            var pedido = ObterPedido(pedidos, codigoEmpresa, numeroOrdemConfeccao);
            if (pedido.SolicitacaoStatus != "EC" && pedido.SolicitacaoStatus != "EF")
            {
                throw new InvalidOperationException("UGC: a ordem de confecção " + numeroOrdemConfeccao + " não foi entregue.");
            }

            pedido.NumeroInicialCiv = recebido.NumeroInicialCiv;
            pedido.NumeroFinalCiv = recebido.NumeroFinalCiv;
            pedido.NumeroInicialCipp = recebido.NumeroInicialCipp;
            pedido.NumeroFinalCipp = recebido.NumeroFinalCipp;
            pedido.NumeroInicialSelo = recebido.NumeroInicialSelo;
            pedido.NumeroFinalSelo = recebido.NumeroFinalSelo;
            pedido.NumeroInicialPlacaInspecao = recebido.NumeroInicialPlacaInspecao;
            pedido.NumeroFinalPlacaInspecao = recebido.NumeroFinalPlacaInspecao;
            pedido.DataConfirmacaoRecebido = DateTime.Now;
            MudarStatus(pedido, "FI", "Finalizado");
            Armazem.Gravar("glpnumeracao", pedidos);
        }

        private static InspecaoGLPFracionadoNumeracao ObterPedido(List<InspecaoGLPFracionadoNumeracao> pedidos, int codigoEmpresa, long numeroOrdemConfeccao)
        {
            var pedido = pedidos.FirstOrDefault(p => p.CodigoEmpresa == codigoEmpresa && p.NumeroOrdemConfeccao == numeroOrdemConfeccao);
            if (pedido == null)
            {
                throw new InvalidOperationException("UGC: ordem de confecção " + numeroOrdemConfeccao + " não encontrada.");
            }
            return pedido;
        }

        private static void MudarStatus(InspecaoGLPFracionadoNumeracao pedido, string status, string descricao)
        {
            pedido.SolicitacaoStatus = status;
            pedido.DescricaoStatus = descricao;
            pedido.DataStatus = DateTime.Now;
        }

        // First and last of the quantidade numbers after the highest final one; none for zero.
        private static string[] Faixa(IEnumerable<string> finais, int quantidade)
        {
            if (quantidade <= 0)
            {
                return new string[2];
            }

            var inicial = finais.Where(f => !string.IsNullOrEmpty(f)).Select(long.Parse).DefaultIfEmpty(0).Max() + 1;
            return new[] { inicial.ToString(), (inicial + quantidade - 1).ToString() };
        }
    }
}
