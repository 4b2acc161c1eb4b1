using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The Relatório de Inspeção (RI) made with a CSV Novo: its kind, dates, people, texts, checklist
    /// and photos. When the CSV is issued it becomes an InspecaoCI (CIFinal).
    /// </summary>
    public class InspecaoCSVSerproCI
    {
        public InspecaoCSVSerproCI()
            : this(DateTime.Now)
        {
        }

        public InspecaoCSVSerproCI(DateTime dataInspecao)
        {
            DataInspecao = dataInspecao;
            DataEmissao = DateTime.Now;
            Testes = new List<InspecaoTeste>();
            TodosItensChecklist = new List<InspecaoTeste>();
            Fotos = new List<Foto>();
            CalculaVencimento(true);
        }

        public TipoCI TipoCI { get; set; }
        public Checklist Checklist { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Modificacao { get; set; }
        public string NumeroReinspecao { get; set; }
        public string Procedimentos { get; set; }
        public string DocumentosReferencia { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// The regulation the vehicle was found conforming to: the RI's checklist.
        /// </summary>
        public string ReferenciaModelo { get; set; }

        /// <summary>
        /// On an edit, the conformity the CSV was issued with.
        /// </summary>
        public bool? ConformeAnterior { get; set; }

        /// <summary>
        /// The conformity the validity was last worked out for.
        /// </summary>
        public bool? ConformeVencimento { get; set; }

        [JsonProperty]
        public List<InspecaoTeste> Testes { get; private set; }
        public List<InspecaoTeste> TodosItensChecklist { get; set; }

        [JsonIgnore]
        public List<Foto> Fotos { get; set; }

        /// <summary>
        /// A conforming RI is valid 6 months after emission when of special purpose, a year
        /// otherwise; a non-conforming one expires on its emission.
        /// </summary>
        public void CalculaVencimento(bool conforme)
        {
            ConformeVencimento = conforme;
            DataVencimento = conforme ? DataEmissao.Date.AddMonths(TipoCI == TipoCI.InspecaoComFinalidadeEspecial ? 6 : 12) : DataEmissao.Date;
        }

        /// <summary>
        /// Works the validity out again when the conformity changed; a date typed stays otherwise.
        /// </summary>
        public void RecalcularVencimento(bool aprovado)
        {
            if (ConformeVencimento != aprovado)
            {
                CalculaVencimento(aprovado);
            }
        }

        public void CarregarReferenciaModelo(bool aprovado)
        {
            ReferenciaModelo = aprovado && Checklist != null ? Checklist.Nome : null;
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Testes = testes ?? new List<InspecaoTeste>();
        }

        public void AcrescentaDocumentoReferencia(DocumentoReferencia documento)
        {
            DocumentosReferencia = Acrescenta(DocumentosReferencia, documento.Texto);
        }

        public void AcrescentaProcedimento(ProcedimentoInterno procedimento)
        {
            Procedimentos = Acrescenta(Procedimentos, procedimento.Texto);
        }

        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = Acrescenta(Observacao, observacao.Texto);
        }

        /// <summary>
        /// The vehicle's last RI at UGC, by plate or chassis; null when there is none.
        /// </summary>
        public InspecaoUGC ObterMedicoesInspecaoAnterior(string placa, string chassi)
        {
            return new ServicoUGC().ObterInspecaoAnterior(Orgao.Instancia.CodigoEmpresa, placa, chassi);
        }

        private static string Acrescenta(string texto, string acrescimo)
        {
            return string.IsNullOrEmpty(texto) ? acrescimo : texto + Environment.NewLine + acrescimo;
        }
    }
}
