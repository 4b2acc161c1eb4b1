// Stand-in for the UGC services the Relatório de Inspeção (RI) uses: the inspections made with the
// photo app, listed by vehicle or by service order, and the CSV Novo records issued through UGC.
// They are kept by Armazem ("inspecoesmovel" and "csvnovo", seeded from stubs/Dados).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public partial class ServicoUGC
    {
        /// <summary>
        /// The ITL's app inspections of one kind of certificate, by service order when one is given,
        /// else by plate or chassis; the newest first.
        /// </summary>
        public List<InspecaoMovel> ListarInspecoesMovel(int codigoEmpresa, string placa, string chassi, string numeroOS, string certificado)
        {
            return Armazem.Ler<InspecaoMovel>("inspecoesmovel")
                .Where(i => i.CodigoEmpresa == codigoEmpresa && i.Certificado == certificado
                    && (!string.IsNullOrEmpty(numeroOS) ? i.NumeroOS == numeroOS
                        : (!string.IsNullOrEmpty(placa) && i.Placa == placa) || (!string.IsNullOrEmpty(chassi) && i.Chassi == chassi)))
                .OrderByDescending(i => i.Data).ToList();
        }

        public CSVNovoUGC ObterCSVNovo(string numero)
        {
            var csv = Armazem.Ler<CSVNovoUGC>("csvnovo").FirstOrDefault(c => c.Numero == numero.Trim());
            if (csv == null)
            {
                throw new InvalidOperationException("CSV Novo nº " + numero + " não encontrado na UGC.");
            }
            return csv;
        }
    }

    /// <summary>
    /// An inspection made with the photo app: the vehicle and how many photos were taken.
    /// </summary>
    public class InspecaoMovel
    {
        public int Codigo { get; set; }
        public int CodigoEmpresa { get; set; }
        public DateTime Data { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string NumeroOS { get; set; }
        public string Certificado { get; set; }
        public bool GNV { get; set; }
        public int QuantidadeFotos { get; set; }
    }

    /// <summary>
    /// A CSV Novo as UGC keeps it: the vehicle, its GNV kit or accident data, the measurements and
    /// the app inspection it was made with.
    /// </summary>
    public class CSVNovoUGC
    {
        public string Numero { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public VeiculoUGC VeiculoAtual { get; set; }
        public int? CodInspecaoMovel { get; set; }
        public GNVUGC GNV { get; set; }
        public SinistroUGC Sinistro { get; set; }
        public OpacidadeUGC Opacidade { get; set; }
        public AnaliseGasesUGC AnaliseGasesCL { get; set; }
        public AnaliseGasesUGC AnaliseGasesGNV { get; set; }
    }

    public class GNVUGC
    {
        public string NumeroCAGN { get; set; }
        public string Instalador { get; set; }
        public string MarcaRedutor { get; set; }
        public string NumeroSerieRedutor { get; set; }
        public string NumeroSelo { get; set; }
        public List<CilindroUGC> Cilindros { get; set; }
    }

    public class CilindroUGC
    {
        public string Marca { get; set; }
        public string NumeroSerie { get; set; }
        public string Certificado { get; set; }
        public DateTime Fabricacao { get; set; }
        public DateTime? UltimaRequalificacao { get; set; }
        public DateTime ProximaRequalificacao { get; set; }
        public decimal CapacidadeVolumetrica { get; set; }
    }

    public class SinistroUGC
    {
        public int Monta { get; set; }
        public string UFOrigem { get; set; }
        public string BOSimilar { get; set; }
    }

    public class OpacidadeUGC
    {
        public decimal Media { get; set; }
        public decimal Limite { get; set; }
    }

    public class AnaliseGasesUGC
    {
        public decimal RotacaoMarchaLenta { get; set; }
        public decimal HCMarchaLenta { get; set; }
        public decimal COMarchaLenta { get; set; }
        public decimal DiluicaoMarchaLenta { get; set; }
    }
}
