// Stand-in for the UGC service the CSV Novo uses for a re-inspection: the last Relatório de
// Inspeção (RI) the ITL issued for a plate or chassis, from the RIs kept by Armazem ("ris", seeded
// from stubs/Dados).
using System;
using System.Linq;

namespace ZenvaTro.OIC.Servicos.UGC
{
    public partial class ServicoUGC
    {
        /// <summary>
        /// The ITL's newest RI of the plate, else of the chassis; null when there is none.
        /// </summary>
        public InspecaoUGC ObterInspecaoAnterior(int codigoEmpresa, string placa, string chassi)
        {
            var ris = Armazem.Ler<InspecaoUGC>("ris").Where(i => i.CodigoEmpresa == codigoEmpresa).OrderBy(i => i.Data).ToList();
            return ris.LastOrDefault(i => !string.IsNullOrEmpty(placa) && i.Placa == placa)
                ?? ris.LastOrDefault(i => !string.IsNullOrEmpty(chassi) && i.Chassi == chassi);
        }
    }

    /// <summary>
    /// An RI as UGC keeps it: its number, inspector, vehicle, owner, service order and invoice.
    /// </summary>
    public class InspecaoUGC
    {
        public int CodigoEmpresa { get; set; }
        public DateTime Data { get; set; }
        public string NumeroCertificado { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public UsuarioUGC Inspetor { get; set; }
        public VeiculoUGC VeiculoAtual { get; set; }
        public ProprietarioVeiculo Proprietario { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
    }

    public class UsuarioUGC
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CREA { get; set; }
    }

    /// <summary>
    /// A vehicle's owner as UGC and the BIN have it.
    /// </summary>
    public class ProprietarioVeiculo
    {
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
    }
}
