using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.Senatran;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A Relatório de Inspeção (RI): the vehicle, its owner, the inspection's type, scope, tests,
    /// measurements and GNV or accident data. It is kept in the ITL's own database.
    /// </summary>
    public class InspecaoCI : Inspecao
    {
        private const string Tabela = "InspecaoCI";

        private List<InspecaoTeste> _testes = new List<InspecaoTeste>();

        public InspecaoCI()
        {
            Veiculo = new InspecaoVeiculo();
            DataInspecao = DateTime.Now;
            DataEmissao = DateTime.Now;
            Fotos = new List<Foto>();
            Edicoes = new List<EdicaoInspecao>();
            CalculaVencimento();
        }

        /// <summary>
        /// The RI of a CSV Novo with the CSV's vehicle, owner, measurements, GNV and accident data.
        /// </summary>
        public InspecaoCI(InspecaoCSVSerpro csv)
            : this()
        {
            var ci = csv.CI;
            Tipo = ci.TipoCI;
            Veiculo = csv.Veiculo;
            Proprietario = csv.Proprietario;
            Opacidade = csv.Opacidade;
            AnaliseGasesCL = csv.AnaliseGasesCL;
            AnaliseGasesGNV = csv.AnaliseGasesGNV;
            LinhaMecanizada = csv.LinhaMecanizada;
            Frenometro = csv.Frenometro;
            GNV = csv.GNV;
            Sinistro = csv.Sinistro;
            CodInspecaoMovel = csv.CodInspecaoMovel;
            Reinspecao = csv.Reinspecao;
            NumeroReinspecao = ci.NumeroReinspecao;
            NumeroOS = csv.NumeroOS;
            NumeroNF = csv.NumeroNF;
            NumeroCSVNovo = csv.NumeroCSV;
            RENAVAM = csv.RENAVAM;
            DataInspecao = ci.DataInspecao;
            DataEmissao = ci.DataEmissao;
            DataVencimento = ci.DataVencimento;
            Procedimentos = ci.Procedimentos;
            DocumentosReferencia = ci.DocumentosReferencia;
            Observacao = ci.Observacao;
            CheckList = ci.Checklist;
            EscopoAcreditacao = ci.EscopoAcreditacao;
            Inspetor = ci.Inspetor;
            ResponsavelTecnico = ci.ResponsavelTecnico;
            TodosItensChecklist = ci.TodosItensChecklist;
            Fotos = ci.Fotos ?? new List<Foto>();
        }

        public int Codigo { get; set; }
        public TipoCI Tipo { get; set; }
        public int? CodInspecaoMovel { get; set; }
        public bool Reinspecao { get; set; }
        public string NumeroReinspecao { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public string NumeroCSVNovo { get; set; }
        public int? NumeroCSV { get; set; }
        public int DigitoVerificadorCSV { get; set; }
        public string RENAVAM { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Procedimentos { get; set; }
        public string DocumentosReferencia { get; set; }
        public string Observacao { get; set; }
        public InspecaoVeiculo Veiculo { get; set; }
        public InspecaoVeiculoGNV GNV { get; set; }
        public InspecaoSinistro Sinistro { get; set; }
        public Checklist CheckList { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }

        /// <summary>
        /// Kept as files in the data folder (fotos/CI/code), not in the record.
        /// </summary>
        [JsonIgnore]
        public List<Foto> Fotos { get; set; }

        /// <summary>
        /// The edit being made to a saved RI; appended to Edicoes when it is saved.
        /// </summary>
        public EdicaoInspecao EdicaoAtual { get; set; }
        public List<EdicaoInspecao> Edicoes { get; private set; }

        /// <summary>
        /// Every checklist test with its result; the same list as TodosItensChecklist.
        /// </summary>
        [JsonIgnore]
        public List<InspecaoTeste> Todos
        {
            get { return _testes; }
        }

        public List<InspecaoTeste> TodosItensChecklist
        {
            get { return _testes; }
            set { _testes = value ?? new List<InspecaoTeste>(); }
        }

        public bool EGNV
        {
            get { return Tipo == TipoCI.InspecaoECilindrosGNV || Tipo == TipoCI.InspecaoCilindrosGNV; }
        }

        public bool ESinistro
        {
            get { return Tipo == TipoCI.VeiculoSinistrado; }
        }

        /// <summary>
        /// No test failed.
        /// </summary>
        public bool Conforme
        {
            get { return _testes.All(t => t.Resultado != ResultadoTeste.REPROVADO); }
        }

        /// <summary>
        /// The vehicle as it was in its last saved RI, or null.
        /// </summary>
        [JsonIgnore]
        public InspecaoVeiculo VeiculoAnterior
        {
            get { return Anterior()?.Veiculo; }
        }

        public static SaldoEmpresa ObterSaldoPrePago()
        {
            var saldo = new ServicoUGC().ObterSaldoPrePago(Orgao.Instancia.CodigoEmpresa);
            return new SaldoEmpresa { QuantidadeDisponivel = saldo.QuantidadeDisponivel, SaldoMatriz = saldo.SaldoMatriz };
        }

        /// <summary>
        /// The saved RI with its photos, ready for an edit; null when there is none with that code.
        /// </summary>
        public static InspecaoCI Obter(int codigo)
        {
            var inspecao = Banco.Ler<InspecaoCI>(Tabela).FirstOrDefault(i => i.Codigo == codigo);
            if (inspecao != null)
            {
                var pasta = Path.Combine(Banco.Pasta, "fotos", Certificado.CI.ToString(), codigo.ToString());
                if (Directory.Exists(pasta))
                {
                    inspecao.Fotos = Directory.GetFiles(pasta).OrderBy(f => f)
                        .Select(f => new Foto { Nome = Path.GetFileName(f), Conteudo = File.ReadAllBytes(f) }).ToList();
                }
                inspecao.EdicaoAtual = new EdicaoInspecao { DataHora = DateTime.Now };
            }
            return inspecao;
        }

        /// <summary>
        /// Saves the RI: a new one gets the next code; an edited one replaces its record and keeps
        /// the edit among the earlier ones.
        /// </summary>
        public void Grava()
        {
            var registros = Banco.Ler<InspecaoCI>(Tabela);
            if (Codigo == 0)
            {
                Codigo = registros.Select(i => i.Codigo).DefaultIfEmpty(0).Max() + 1;
            }
            registros.RemoveAll(i => i.Codigo == Codigo);
            if (EdicaoAtual != null)
            {
                Edicoes.Add(EdicaoAtual);
                EdicaoAtual = null;
            }
            registros.Add(this);
            Banco.Gravar(Tabela, registros.OrderBy(i => i.Codigo).ToList());
        }

        /// <summary>
        /// Valid for 6 months after emission when of special purpose, a year otherwise.
        /// </summary>
        public void CalculaVencimento()
        {
            DataVencimento = DataEmissao.Date.AddMonths(Tipo == TipoCI.InspecaoComFinalidadeEspecial ? 6 : 12);
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            TodosItensChecklist = testes;
        }

        /// <summary>
        /// Takes from UGC's CSV Novo of this number the vehicle, GNV kit, accident data,
        /// measurements and app inspection; fails when UGC has no such CSV.
        /// </summary>
        public void CopiarCSVNovo()
        {
            var csv = new ServicoUGC().ObterCSVNovo(NumeroCSVNovo);
            CopiarVeiculo(csv.Placa, csv.Chassi, csv.VeiculoAtual);
            if (csv.GNV != null)
            {
                GNV = Converter<InspecaoVeiculoGNV>(csv.GNV);
            }
            if (csv.Sinistro != null)
            {
                Sinistro = new InspecaoSinistro
                {
                    Monta = (TipoMonta)csv.Sinistro.Monta,
                    UFOrigem = UF.BuscarTodos().FirstOrDefault(u => u.Sigla == csv.Sinistro.UFOrigem),
                    BOSimilar = csv.Sinistro.BOSimilar
                };
            }
            Opacidade = Converter<InspecaoOpacidade>(csv.Opacidade);
            AnaliseGasesCL = Converter<InspecaoAnaliseGases>(csv.AnaliseGasesCL);
            AnaliseGasesGNV = Converter<InspecaoAnaliseGases>(csv.AnaliseGasesGNV);
            CodInspecaoMovel = csv.CodInspecaoMovel;
        }

        /// <summary>
        /// Takes the vehicle of SENATRAN's CSV of this number and chassis; without one, the error
        /// UGC gave is passed on.
        /// </summary>
        public void CopiarCSVPorNumero(string chassi, Exception erro)
        {
            var csv = new ServicoSenatran().ObterCSV(NumeroCSVNovo, chassi);
            if (csv == null)
            {
                throw new InvalidOperationException(erro.Message + " A SENATRAN também não tem este CSV para o chassi " + chassi + ".", erro);
            }
            CopiarVeiculo(csv.Placa, csv.Chassi, csv.Veiculo);
        }

        /// <summary>
        /// The service order's number and invoice; its customer becomes the owner unless already so.
        /// </summary>
        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero;
            NumeroNF = os.NumeroNF;
            if (!string.IsNullOrEmpty(os.Cliente) && (Proprietario == null || Proprietario.Nome != os.Cliente))
            {
                Proprietario = Cliente.Buscar(os.Cliente, null, null).FirstOrDefault(c => c.Nome == os.Cliente) ?? new Cliente { Nome = os.Cliente };
            }
        }

        public void AcrescentaDocumentoReferencia(DocumentoReferencia documento)
        {
            DocumentosReferencia = Acrescenta(DocumentosReferencia, documento.Texto);
        }

        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = Acrescenta(Observacao, observacao.Texto);
        }

        public void AcrescentaProcedimento(ProcedimentoInterno procedimento)
        {
            Procedimentos = Acrescenta(Procedimentos, procedimento.Texto);
        }

        /// <summary>
        /// For a re-inspection: takes from the vehicle's last saved RI its measurements, inspector,
        /// vehicle, owner, procedures and GNV kit, and its code as the re-inspected RI; false when
        /// there is none.
        /// </summary>
        public bool ObterMedicoesInspecaoAnterior()
        {
            var anterior = Anterior();
            if (anterior == null)
            {
                return false;
            }

            Opacidade = anterior.Opacidade;
            AnaliseGasesCL = anterior.AnaliseGasesCL;
            AnaliseGasesGNV = anterior.AnaliseGasesGNV;
            LinhaMecanizada = anterior.LinhaMecanizada;
            FrenagemMotocicleta = anterior.FrenagemMotocicleta;
            Frenometro = anterior.Frenometro;
            Inspetor = anterior.Inspetor;
            Veiculo.Chassi = anterior.Veiculo.Chassi;
            Veiculo.CopiarDadosVeiculo(anterior.Veiculo.ObterVeiculoUGC());
            Proprietario = anterior.Proprietario;
            NumeroReinspecao = anterior.Codigo.ToString();
            Procedimentos = anterior.Procedimentos;
            if (anterior.GNV != null)
            {
                if (GNV == null)
                {
                    GNV = anterior.GNV;
                }
                else
                {
                    GNV.CopiarKit(anterior.GNV);
                }
            }
            return true;
        }

        // The last saved RI of the same plate, else chassis, else moped identifier.
        private InspecaoCI Anterior()
        {
            var placa = Veiculo.Placa;
            var chassi = Veiculo.Chassi;
            var ciclomotor = Veiculo.IdentificadorCiclomotor;
            if (placa.Vazio && string.IsNullOrEmpty(chassi) && string.IsNullOrEmpty(ciclomotor))
            {
                return null;
            }
            return Banco.Ler<InspecaoCI>(Tabela)
                .Where(i => i.Codigo != Codigo && (!placa.Vazio ? i.Veiculo.Placa == placa
                    : !string.IsNullOrEmpty(chassi) ? i.Veiculo.Chassi == chassi : i.Veiculo.IdentificadorCiclomotor == ciclomotor))
                .OrderBy(i => i.Codigo).LastOrDefault();
        }

        private void CopiarVeiculo(string placa, string chassi, VeiculoUGC veiculo)
        {
            Veiculo.Placa = placa;
            Veiculo.Chassi = chassi;
            Veiculo.CopiarDadosVeiculo(veiculo);
        }

        private static T Converter<T>(object origem)
        {
            return origem == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));
        }

        private static string Acrescenta(string texto, string acrescimo)
        {
            return string.IsNullOrEmpty(texto) ? acrescimo : texto + Environment.NewLine + acrescimo;
        }
    }

    /// <summary>
    /// An edit of a saved RI: when, its kind (correction and/or addition), what changed and a
    /// remark. The grid of earlier edits shows these properties in this order.
    /// </summary>
    public class EdicaoInspecao
    {
        public DateTime DataHora { get; set; }
        public bool Correcao { get; set; }
        public bool Acrescimo { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
    }
}
