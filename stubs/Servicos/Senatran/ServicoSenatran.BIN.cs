// Stand-in for the SENATRAN/Serpro services of the CSV Novo: the BIN query made before a CSV (the
// vehicle, its owner, indicators, observations and prior authorizations, whether a CSV may be issued
// and why not) and the issuing of the CSV with its PDF. Answers from the records kept by Armazem:
// veiculos, autorizacoes and csvs (seeded from stubs/Dados); each query is kept in consultasbin and
// each CSV issued in csvs.
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Servicos.Senatran
{
    public partial class ServicoSenatran
    {
        /// <summary>
        /// The BIN's answer for a CSV of these scopes; the query is kept with its number. A CSV may be
        /// issued when every scope is authorized for the chassis and, when a plate is given, plate,
        /// RENAVAM and the owner's document are those of the BIN. The vehicle of the chassis' last CSV
        /// comes along, and the specific data of the CSV being reassessed.
        /// </summary>
        public ConsultaBIN ConsultarBIN(int codigoEmpresa, int codigoUsuario, string placa, string chassi, string renavam, long[] escopos,
            string documento, string siglaUF, string numeroCSVReavaliado)
        {
            var veiculo = Armazem.Ler<VeiculoBIN>("veiculos").FirstOrDefault(v => Igual(v.Chassi, chassi));
            var csvs = Armazem.Ler<CSVSenatran>("csvs").Where(c => Igual(c.Chassi, chassi)).ToList();
            var consultas = Armazem.Ler<ConsultaBIN>("consultasbin");
            var consulta = new ConsultaBIN
            {
                Numero = consultas.Select(c => c.Numero).DefaultIfEmpty(0).Max() + 1,
                Data = DateTime.Now,
                CodigoEmpresa = codigoEmpresa,
                Chassi = chassi,
                Escopos = escopos.ToList(),
                Motivo = Impedimento(veiculo, placa, renavam, documento, escopos),
                AutorizacoesPrevias = ListarAutorizacoes(chassi),
                VeiculoUltimoCSV = csvs.LastOrDefault()?.Veiculo,
                DadosEspecificosReavaliado = csvs.FirstOrDefault(c => c.Numero == numeroCSVReavaliado)?.DadosEspecificos ?? new List<DadoEspecificoSenatran>()
            };
            if (veiculo != null)
            {
                consulta.Placa = veiculo.Placa;
                consulta.Renavam = veiculo.Renavam;
                consulta.Municipio = veiculo.Municipio;
                consulta.Veiculo = veiculo.Veiculo;
                consulta.Proprietario = veiculo.Proprietario;
                consulta.Sinalizacoes = veiculo.Sinalizacoes;
                consulta.Observacoes = veiculo.Observacoes;
            }

            consultas.Add(consulta);
            Armazem.Gravar("consultasbin", consultas);
            return consulta;
        }

        /// <summary>
        /// Issues the CSV of a BIN query that allowed it, with the next number, or rectifies an issued
        /// one keeping its number; it is kept with its PDF. Otherwise nothing is issued and Motivo says why.
        /// </summary>
        public CSVSenatran EmitirCSV(CSVSenatran csv)
        {
            var csvs = Armazem.Ler<CSVSenatran>("csvs");
            if (string.IsNullOrEmpty(csv.Numero))
            {
                var consulta = Armazem.Ler<ConsultaBIN>("consultasbin").FirstOrDefault(c => c.Numero == csv.NumeroConsulta && Igual(c.Chassi, csv.Chassi));
                csv.Motivo = consulta == null ? "Consulta à BIN nº " + csv.NumeroConsulta + " não encontrada para o chassi " + csv.Chassi + "." : consulta.Motivo;
                if (csv.Motivo != null)
                {
                    return csv;
                }
                csv.Numero = (csvs.Select(c => long.Parse(c.Numero)).DefaultIfEmpty(DateTime.Now.Year * 1000000L).Max() + 1).ToString();
            }
            else if (csvs.RemoveAll(c => c.Numero == csv.Numero && Igual(c.Chassi, csv.Chassi)) == 0)
            {
                csv.Motivo = "CSV nº " + csv.Numero + " não encontrado para o chassi " + csv.Chassi + ".";
                return csv;
            }

            csv.DataEmissao = DateTime.Now;
            var v = csv.Veiculo ?? new VeiculoUGC();
            var linhas = new List<string>
            {
                "Emitido em " + csv.DataEmissao.ToString("dd/MM/yyyy HH:mm") + " - consulta BIN nº " + csv.NumeroConsulta,
                "Chassi: " + csv.Chassi + "   Placa: " + csv.Placa + "   RENAVAM: " + csv.Renavam,
                "Proprietário: " + csv.Proprietario + " (" + csv.Documento + ")",
                "Escopos: " + string.Join(", ", csv.Escopos),
                "Veículo: " + string.Join(" / ", v.MarcaModelo, v.Tipo, v.Especie, v.Cor, v.Combustivel, v.Carrocaria, v.AnoFabricacao + "/" + v.AnoModelo),
                "PBT: " + v.PBT + "   CMT: " + v.CMT + "   Tara: " + v.Tara + "   Carga: " + v.CapacidadeCarga + "   Passageiros: " + v.CapacidadePassageiros,
                "Resultado: " + (csv.Conforme ? "Conforme" : "Não conforme"),
                "Observação: " + csv.Observacao
            };
            linhas.AddRange(csv.DadosEspecificos.Select(d => d.Descricao + ": " + d.Valor));
            csv.Pdf = Pdf.Texto("Certificado de Segurança Veicular nº " + csv.Numero, linhas);
            csvs.Add(csv);
            Armazem.Gravar("csvs", csvs);
            return csv;
        }

        // Why the BIN does not allow the CSV, or null when it does.
        private static string Impedimento(VeiculoBIN veiculo, string placa, string renavam, string documento, long[] escopos)
        {
            if (veiculo == null)
            {
                return "Chassi não encontrado na BIN.";
            }
            var semAutorizacao = escopos.Where(e => !veiculo.EscoposAutorizados.Contains((int)e)).ToList();
            if (semAutorizacao.Any())
            {
                return "Escopo(s) não autorizado(s) para o veículo: " + string.Join(", ", semAutorizacao) + ".";
            }
            if (placa != null && (!Igual(placa, veiculo.Placa) || Digitos(renavam) != Digitos(veiculo.Renavam)))
            {
                return "Placa ou RENAVAM não confere com a BIN.";
            }
            var dono = veiculo.Proprietario ?? new ProprietarioVeiculo();
            if (placa != null && Digitos(documento) != Digitos(dono.CPF ?? dono.CNPJ))
            {
                return "CPF/CNPJ não confere com o proprietário na BIN.";
            }
            return null;
        }

        private static bool Igual(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private class VeiculoBIN
        {
            public string Chassi { get; set; }
            public string Placa { get; set; }
            public string Renavam { get; set; }
            public string Municipio { get; set; }
            public List<int> EscoposAutorizados { get; set; } = new List<int>();
            public List<string> Observacoes { get; set; }
            public VeiculoUGC Veiculo { get; set; }
            public ProprietarioVeiculo Proprietario { get; set; }
            public SinalizacoesVeiculo Sinalizacoes { get; set; }
        }
    }

    /// <summary>
    /// A BIN query for a CSV and its answer; Prossiga when a CSV may be issued, else Motivo says why.
    /// </summary>
    public class ConsultaBIN
    {
        public int Numero { get; set; }
        public DateTime Data { get; set; }
        public int CodigoEmpresa { get; set; }
        public string Chassi { get; set; }
        public List<long> Escopos { get; set; }
        public string Motivo { get; set; }
        public bool Prossiga { get { return Motivo == null; } }
        public string Placa { get; set; }
        public string Renavam { get; set; }
        public string Municipio { get; set; }
        public VeiculoUGC Veiculo { get; set; }
        public ProprietarioVeiculo Proprietario { get; set; }
        public SinalizacoesVeiculo Sinalizacoes { get; set; }
        public List<string> Observacoes { get; set; }
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; set; }
        public VeiculoUGC VeiculoUltimoCSV { get; set; }
        public List<DadoEspecificoSenatran> DadosEspecificosReavaliado { get; set; }
    }

    /// <summary>
    /// The indicators the BIN keeps on a vehicle.
    /// </summary>
    public class SinalizacoesVeiculo
    {
        public bool Alarme { get; set; }
        public bool Leilao { get; set; }
        public bool PendenciaEmissaoCRV { get; set; }
        public bool Recall { get; set; }
        public bool RestricaoCirculacao { get; set; }
        public bool RestricaoLicenciamento { get; set; }
        public bool RestricaoPenhora { get; set; }
        public bool RestricaoTransferencia { get; set; }
        public bool RFB { get; set; }
        public bool RouboFurto { get; set; }
        public bool GrandeMonta { get; set; }
        public bool MediaMonta { get; set; }
        public bool Recuperado { get; set; }
    }

    public class DadoEspecificoSenatran
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string Valor { get; set; }
    }
}
