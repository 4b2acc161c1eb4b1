using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.Senatran;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A CSV inspection issued through SENATRAN/Serpro (CSV Novo): the vehicle as the BIN has it and
    /// as inspected, its owner, the scopes with their specific data, the checklist, the measurements
    /// and the RI that may go with it. Kept in the ITL's database when saved or issued.
    /// </summary>
    public class InspecaoCSVSerpro : Inspecao
    {
        private const string Tabela = "InspecaoCSVSerpro";

        public InspecaoCSVSerpro()
        {
            Veiculo = new InspecaoVeiculo();
            DataInspecao = DateTime.Now;
            Escopos = new List<EscopoCSV>();
            Todos = new List<InspecaoTeste>();
            DadosEspecificosReavaliado = new List<DadoEspecificoCSV>();
            Edicao = false;
        }

        /// <summary>
        /// The issued CSV of that number with its RI's photos, for an edit; fails when there is none.
        /// </summary>
        public InspecaoCSVSerpro(string numeroCSV)
            : this()
        {
            var registro = Banco.Ler<JObject>(Tabela).FirstOrDefault(r => (string)r["NumeroCSV"] == numeroCSV.Trim());
            if (registro == null)
            {
                throw new NegocioException("CSV nº " + numeroCSV + " não encontrado.");
            }
            JsonConvert.PopulateObject(registro.ToString(), this);
            var pasta = Path.Combine(Banco.Pasta, "fotos", Certificado.CSV.ToString(), CodigoInspecaoUGC.ToString());
            if (CI != null && Directory.Exists(pasta))
            {
                CI.Fotos = Directory.GetFiles(pasta).OrderBy(f => f).Select(f => new Foto { Nome = Path.GetFileName(f), Conteudo = File.ReadAllBytes(f) }).ToList();
            }
            if (CI != null)
            {
                CI.ConformeAnterior = Conforme;
            }
        }

        public int Codigo { get; set; }

        /// <summary>
        /// Code of the RI issued with the CSV, under which its photos were sent; zero until then.
        /// </summary>
        public int CodigoInspecaoUGC { get; set; }
        public int? CodInspecaoMovel { get; set; }
        public string NumeroCSV { get; set; }
        public string NumeroCSVDesistidoReavaliado { get; set; }
        public int? NumeroConsultaBIN { get; set; }
        public bool? Edicao { get; set; }

        /// <summary>
        /// The BIN allows the CSV.
        /// </summary>
        public bool Prossiga { get; set; }

        /// <summary>
        /// The vehicle's data came from the BIN, or from its last CSV.
        /// </summary>
        public bool CarregouIntegracao { get; set; }
        public bool CarregouAnterior { get; set; }
        public bool Reinspecao { get; set; }
        public string NumeroReinspecao { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public string RENAVAM { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// The BIN's observations on the vehicle.
        /// </summary>
        public string Observacoes { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime? DataEmissao { get; set; }
        public DateTime? DataVencimento { get; set; }
        public InspecaoVeiculo Veiculo { get; set; }

        /// <summary>
        /// The vehicle as the BIN has it, and as its last CSV had it.
        /// </summary>
        public InspecaoVeiculo VeiculoOriginal { get; set; }
        public InspecaoVeiculo VeiculoAnterior { get; set; }
        public InspecaoCSVSerproCI CI { get; set; }

        /// <summary>
        /// The RI issued with the CSV.
        /// </summary>
        [JsonIgnore]
        public InspecaoCI CIFinal { get; set; }
        public InspecaoCSVSerproCITV CITV { get; set; }
        public InspecaoVeiculoGNV GNV { get; set; }
        public InspecaoSinistro Sinistro { get; set; }
        public Checklist CheckList { get; set; }
        public Usuario InspetorCSV { get; set; }
        public Usuario ResponsavelTecnicoCSV { get; set; }
        public List<EscopoCSV> Escopos { get; set; }

        [JsonProperty]
        public List<InspecaoTeste> Todos { get; private set; }
        public List<InspecaoVeiculoCaracteristica> DadosEspecificos { get; set; }

        /// <summary>
        /// The specific data of the CSV being reassessed.
        /// </summary>
        [JsonProperty]
        public List<DadoEspecificoCSV> DadosEspecificosReavaliado { get; private set; }

        [JsonProperty]
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; private set; }

        [JsonProperty]
        public SinalizacoesVeiculo Sinalizacoes { get; private set; }

        /// <summary>
        /// Shows SENATRAN's messages; refreshes the screen after the vehicle's data changed.
        /// </summary>
        [JsonIgnore]
        public Action<string> MensagemIntegracao { get; set; }

        [JsonIgnore]
        public Action MetodoAnoFabricacaoInterface { get; set; }

        /// <summary>
        /// The highest kind among the scopes; CITV only while the CITV record is the one attached.
        /// </summary>
        [JsonIgnore]
        public TipoCSVSerpro Tipo
        {
            get { return Escopos.Select(e => e.TipoCSV).Where(t => t != TipoCSVSerpro.CITV || CITV != null).DefaultIfEmpty().Max(); }
        }

        [JsonIgnore]
        public bool EGNV
        {
            get { return Escopos.Any(e => e.TipoCSV == TipoCSVSerpro.CSVCIGNV); }
        }

        [JsonIgnore]
        public bool ESinistro
        {
            get { return Escopos.Any(e => e.TipoCSV == TipoCSVSerpro.Sinistro); }
        }

        [JsonIgnore]
        public bool ECITV
        {
            get { return Escopos.Any(e => e.TipoCSV == TipoCSVSerpro.CITV); }
        }

        [JsonIgnore]
        public bool EANTT
        {
            get { return Escopos.Any(e => e.TipoCSV == TipoCSVSerpro.ANTT); }
        }

        /// <summary>
        /// No test of the CSV checklist failed.
        /// </summary>
        [JsonIgnore]
        public bool Conforme
        {
            get { return Todos.All(t => t.Resultado != ResultadoTeste.REPROVADO); }
        }

        public static SaldoEmpresa ObterSaldoPrePago()
        {
            return InspecaoCI.ObterSaldoPrePago();
        }

        /// <summary>
        /// The PDF of a prior authorization, or null when SENATRAN has none with that number.
        /// </summary>
        public static byte[] ObterPdfAutorizacaoPreviaCSV(string numeroAutorizacao)
        {
            return new ServicoSenatran().ObterPdfAutorizacaoPrevia(numeroAutorizacao);
        }

        /// <summary>
        /// Queries the BIN for the scopes: the vehicle as the BIN has it (or as its last CSV had it,
        /// when asked and there is one) becomes the inspected vehicle; its owner, indicators,
        /// observations, prior authorizations and whether the CSV may be issued come along.
        /// </summary>
        public void BuscarBIN(int codigoEmpresa, int codigoUsuarioPortal, string placa, string chassi, string renavam, long[] escopos,
            string documentoProprietario, string siglaUF, string numeroCSVDesistidoReavaliado, bool buscarDadosAnteriores)
        {
            var consulta = new ServicoSenatran().ConsultarBIN(codigoEmpresa, codigoUsuarioPortal, placa, chassi, renavam, escopos, documentoProprietario, siglaUF, numeroCSVDesistidoReavaliado);
            NumeroConsultaBIN = consulta.Numero;
            Prossiga = consulta.Prossiga;
            Sinalizacoes = consulta.Sinalizacoes;
            Observacoes = consulta.Observacoes == null ? null : string.Join(Environment.NewLine, consulta.Observacoes);
            AutorizacoesPrevias = consulta.AutorizacoesPrevias;
            DadosEspecificosReavaliado = consulta.DadosEspecificosReavaliado.Select(d => new DadoEspecificoCSV { Codigo = d.Codigo, Descricao = d.Descricao }).ToList();
            VeiculoOriginal = NovoVeiculo(consulta.Placa, chassi, consulta.Veiculo, consulta.Municipio);
            VeiculoAnterior = NovoVeiculo(consulta.Placa, chassi, consulta.VeiculoUltimoCSV, consulta.Municipio);
            CarregouAnterior = buscarDadosAnteriores && VeiculoAnterior != null;
            CarregouIntegracao = !CarregouAnterior && VeiculoOriginal != null;
            Veiculo = Copia<InspecaoVeiculo>(CarregouAnterior ? VeiculoAnterior : VeiculoOriginal) ?? new InspecaoVeiculo { Placa = placa, Chassi = chassi };
            if (consulta.Proprietario != null)
            {
                Proprietario = Copia<Cliente>(consulta.Proprietario);
            }

            RENAVAM = renavam ?? consulta.Renavam;
            var documento = documentoProprietario ?? Proprietario?.CPF ?? Proprietario?.CNPJ;
            bool cpf = documento != null && documento.Count(char.IsDigit) == 11;
            CPF = cpf ? documento : null;
            CNPJ = cpf ? null : documento;
            MetodoAnoFabricacaoInterface?.Invoke();
        }

        /// <summary>
        /// Valid for a year from its emission when of GNV, CITV or ANTT.
        /// </summary>
        public void CalculaDataVencimento()
        {
            DataVencimento = EGNV || ECITV || EANTT ? (DataEmissao ?? DataInspecao).Date.AddYears(1) : (DateTime?)null;
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes ?? new List<InspecaoTeste>();
        }

        /// <summary>
        /// For a re-inspection: the owner of the earlier RI.
        /// </summary>
        public void CopiarDadosProprietario(InspecaoUGC inspecaoAnterior)
        {
            Proprietario = Copia<Cliente>(inspecaoAnterior.Proprietario);
            CPF = Proprietario?.CPF;
            CNPJ = Proprietario?.CNPJ;
        }

        public void CopiarObservacaoCI()
        {
            if (CI != null)
            {
                Observacao = CI.Observacao;
            }
        }

        public void CopiarObservacaoCSV()
        {
            if (CI != null)
            {
                CI.Observacao = Observacao;
            }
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

        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = string.IsNullOrEmpty(Observacao) ? observacao.Texto : Observacao + Environment.NewLine + observacao.Texto;
        }

        /// <summary>
        /// Keeps the inspection in the ITL's database; a new one gets the next code.
        /// </summary>
        public void SalvarLocalmente()
        {
            var registros = Banco.Ler<InspecaoCSVSerpro>(Tabela);
            if (Codigo == 0)
            {
                Codigo = registros.Select(i => i.Codigo).DefaultIfEmpty(0).Max() + 1;
            }
            registros.RemoveAll(i => i.Codigo == Codigo);
            registros.Add(this);
            Banco.Gravar(Tabela, registros.OrderBy(i => i.Codigo).ToList());
        }

        /// <summary>
        /// Issues the CSV at SENATRAN (an edit keeps its number), saves the RI that goes with it
        /// (CIFinal) and keeps the inspection; returns the CSV's PDF. When SENATRAN refuses it, its
        /// reason is shown and null is returned.
        /// </summary>
        public byte[] SalvarDENATRAN()
        {
            var csv = new ServicoSenatran().EmitirCSV(new CSVSenatran
            {
                Numero = Edicao == true ? NumeroCSV : null,
                NumeroConsulta = NumeroConsultaBIN.GetValueOrDefault(),
                Chassi = Veiculo.Chassi,
                Placa = Veiculo.Placa,
                Renavam = RENAVAM,
                Documento = string.IsNullOrEmpty(CPF) ? CNPJ : CPF,
                Proprietario = Proprietario?.Nome,
                Escopos = Escopos.Select(e => (long)e.Codigo).ToList(),
                Veiculo = Veiculo.ObterVeiculoUGC(),
                Conforme = Conforme,
                Observacao = Observacao,
                DadosEspecificos = (DadosEspecificos ?? new List<InspecaoVeiculoCaracteristica>())
                    .Select(d => new DadoEspecificoSenatran { Codigo = d.Codigo, Descricao = d.Caracteristica, Valor = d.Detalhe }).ToList()
            });
            if (csv.Motivo != null)
            {
                MensagemIntegracao?.Invoke(csv.Motivo);
                return null;
            }

            NumeroCSV = csv.Numero;
            DataEmissao = csv.DataEmissao;
            CalculaDataVencimento();
            if (CI != null)
            {
                CIFinal = new InspecaoCI(this) { Codigo = CodigoInspecaoUGC };
                CIFinal.Grava();
                CodigoInspecaoUGC = CIFinal.Codigo;
            }
            SalvarLocalmente();
            return csv.Pdf;
        }

        private static InspecaoVeiculo NovoVeiculo(string placa, string chassi, VeiculoUGC dados, string municipio)
        {
            if (dados == null)
            {
                return null;
            }
            var veiculo = new InspecaoVeiculo { Placa = placa, Chassi = chassi };
            veiculo.CopiarDadosVeiculo(dados);
            veiculo.Municipio = Municipio.BuscarTodosUF(dados.UF).FirstOrDefault(m => m.Nome == municipio);
            return veiculo;
        }

        private static T Copia<T>(object origem) where T : class
        {
            return origem == null ? null : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem));
        }
    }
}
