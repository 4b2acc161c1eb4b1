using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A fractional-GLP inspection: the CIV of the vehicle or the CIPP of its equipment, kept in the
    /// ITL's data. Through it the ITL also follows its requests for numbered forms at UGC.
    /// </summary>
    public class InspecaoGLPFracionado
    {
        public InspecaoGLPFracionado()
        {
            Veiculo = new InspecaoVeiculo();
            Conforme = true;
            DataEmissao = DateTime.Today;
            DataVencimento = DateTime.Today;
            DataFabricacao = DateTime.Today;
            Fotos = new List<Foto>();
            Todos = new List<InspecaoTeste>();
        }

        public int Codigo { get; set; }

        // CIV or CIPP; null until one is chosen.
        public Certificado? Certificado { get; set; }

        // Number of the previous CIV/CIPP, whose data UGC gives.
        public int? NumeroDocumentoUGC { get; set; }
        public int NumeroDocumento { get; set; }
        public bool Conforme { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public InspecaoVeiculo Veiculo { get; set; }
        public bool Monobloco { get; set; }
        public string RENAVAM { get; set; }
        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Bairro { get; set; }
        public UF UF { get; set; }
        public Municipio Municipio { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public decimal ValorNF { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public TipoEquipamento TipoEquipamento { get; set; }
        public string NumeroEquipamento { get; set; }
        public string NomeFabricante { get; set; }
        public DateTime DataFabricacao { get; set; }
        public int QuantidadeInspecoes { get; set; }

        // Kept as files in the photo folder of the inspection's code, not in its record.
        [JsonIgnore]
        public List<Foto> Fotos { get; set; }

        [JsonIgnore]
        public List<GrupoTeste> GruposTestes { get; private set; }

        public List<InspecaoTeste> Todos { get; set; }

        // The numbers of the forms received for a numbering request, per type.
        public string NumeroInicialCiv { get; set; }
        public string NumeroFinalCiv { get; set; }
        public string NumeroInicialCipp { get; set; }
        public string NumeroFinalCipp { get; set; }
        public string NumeroInicialSelo { get; set; }
        public string NumeroFinalSelo { get; set; }
        public string NumeroInicialPlacaInspecao { get; set; }
        public string NumeroFinalPlacaInspecao { get; set; }

        public static Servicos.UGC.InspecaoGLPFracionado ObterDadosPorNumeroCIV(int numeroCIV, int codigoEmpresa)
        {
            return new ServicoUGC().ObterInspecaoGLPFracionado("CIV", numeroCIV, codigoEmpresa);
        }

        public static Servicos.UGC.InspecaoGLPFracionado ObterDadosPorNumeroCIPP(int numeroCIPP, int codigoEmpresa)
        {
            return new ServicoUGC().ObterInspecaoGLPFracionado("CIPP", numeroCIPP, codigoEmpresa);
        }

        public static List<InspecaoGLPFracionadoNumeracao> ListarSolicitacoesNumeracaoGLP(DateTime? dataCriacaoInicio, DateTime? dataCriacaoFim, string numeroOrdemConfeccao)
        {
            return new ServicoUGC().ListarSolicitacoesNumeracaoGLP(Orgao.Instancia.CodigoEmpresa, dataCriacaoInicio, dataCriacaoFim, numeroOrdemConfeccao);
        }

        public void AtualizarNumeracaoGLP(string numeroOrdemConfeccao)
        {
            new ServicoUGC().AtualizarNumeracaoGLP(Orgao.Instancia.CodigoEmpresa, long.Parse(numeroOrdemConfeccao));
        }

        public void CancelarNumeracaoGLP(string numeroOrdemConfeccao, string motivo)
        {
            new ServicoUGC().CancelarNumeracaoGLP(Orgao.Instancia.CodigoEmpresa, long.Parse(numeroOrdemConfeccao), motivo);
        }

        /// <summary>
        /// Tells UGC the forms of the request arrived, with the numbers held here.
        /// </summary>
        public void ConfirmarRecebimentoNumeracaoGLP(string numeroOrdemConfeccao)
        {
            new ServicoUGC().ConfirmarRecebimentoNumeracaoGLP(Orgao.Instancia.CodigoEmpresa, long.Parse(numeroOrdemConfeccao), new InspecaoGLPFracionadoNumeracao
            {
                NumeroInicialCiv = NumeroInicialCiv,
                NumeroFinalCiv = NumeroFinalCiv,
                NumeroInicialCipp = NumeroInicialCipp,
                NumeroFinalCipp = NumeroFinalCipp,
                NumeroInicialSelo = NumeroInicialSelo,
                NumeroFinalSelo = NumeroFinalSelo,
                NumeroInicialPlacaInspecao = NumeroInicialPlacaInspecao,
                NumeroFinalPlacaInspecao = NumeroFinalPlacaInspecao
            });
        }

        /// <summary>
        /// The groups of the checklist Parametro.ChecklistGLPFracionado; none when it does not exist.
        /// </summary>
        public void CarregarGruposTestes()
        {
            var checklist = Banco.Ler<Checklist>("Checklist").FirstOrDefault(c => c.Codigo == Parametro.Instancia.ChecklistGLPFracionado);
            GruposTestes = checklist?.GruposTeste;
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes ?? new List<InspecaoTeste>();
        }

        public void SemEndereco()
        {
            Endereco = InspecaoLaudoSISLIT.EnderecoNaoNecessario;
            NumeroEndereco = null;
            ComplementoEndereco = null;
            Bairro = null;
        }

        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero;
            NumeroNF = os.NumeroNF;
            ValorNF = os.Valor;
        }

        /// <summary>
        /// Takes the owner of the previous CIV/CIPP; the município is matched by name in its UF.
        /// </summary>
        public void CopiarDadosProprietario(Servicos.UGC.InspecaoGLPFracionado inspecao)
        {
            Proprietario = inspecao.Proprietario;
            CPF = inspecao.CPF;
            CNPJ = inspecao.CNPJ;
            RG = inspecao.RG;
            Endereco = inspecao.Endereco;
            UF = UF.BuscarTodos().FirstOrDefault(u => u.Sigla == inspecao.UF);
            Municipio = Municipio.BuscarTodosUF(inspecao.UF).FirstOrDefault(m => m.Nome == inspecao.Municipio);
            Telefone = inspecao.Telefone;
            Email = inspecao.Email;
        }

        /// <summary>
        /// Keeps the inspection in the ITL's data with the next code.
        /// </summary>
        public void Grava()
        {
            var inspecoes = Banco.Ler<InspecaoGLPFracionado>("InspecaoGLPFracionado");
            Codigo = inspecoes.Select(i => i.Codigo).DefaultIfEmpty(0).Max() + 1;
            inspecoes.Add(this);
            Banco.Gravar("InspecaoGLPFracionado", inspecoes);
        }
    }

    /// <summary>
    /// Kind of the equipment that carries the GLP containers.
    /// </summary>
    public class TipoEquipamento : Entidade
    {
        public static List<TipoEquipamento> BuscarTodos()
        {
            return Ler<TipoEquipamento>();
        }
    }
}
