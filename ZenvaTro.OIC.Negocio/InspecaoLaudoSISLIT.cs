/*
 * Holds a SISLIT laudo while it is filled in and sends it to UGC to be issued. Owner, address and
 * service-order fields come from CopiarCliente, CopiarCEP, SemEndereco and CopiarOrdemServico. The
 * checklist groups come from the local Banco, and the test results arrive through CarregaTestes;
 * Conforme and the non-conformities sent are both derived from those results. SalvarLaudoSISLIT
 * maps everything into the UGC service's laudo and takes back its Codigo and NumeroLaudo. Inspetor
 * and ResponsavelTecnico must be set before that call, since their Nome is read without a null
 * check. The static members query UGC under Orgao.Instancia.CodigoEmpresa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using UGC.Comum.Servicos.Entidades;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A SISLIT laudo being filled in: vehicle, owner, service order, inspection data and test
    /// results. It is issued by the UGC's SISLIT, which keeps it.
    /// </summary>
    public class InspecaoLaudoSISLIT
    {
        /// <summary>
        /// The text that stands for the address of an owner who need not give one.
        /// </summary>
        public const string EnderecoNaoNecessario = "PREENCHIMENTO NÃO NECESSÁRIO, CONFORME ARTIGO 3º DA RESOLUÇÃO CONTRAN Nº 310/2009";

        /// <summary>
        /// The lists start empty rather than null, so Conforme and Fotos.Count can be read before
        /// any tests or photos are loaded; DataInspecao takes the current time, not just the date.
        /// </summary>
        public InspecaoLaudoSISLIT()
        {
            Veiculo = new InspecaoVeiculo();
            DataInspecao = DateTime.Now;
            DataNascimento = DateTime.Today;
            Fotos = new List<Foto>();
            Todos = new List<InspecaoTeste>();
        }

        public int Codigo { get; set; }
        public int NumeroLaudo { get; set; }
        public DateTime DataInspecao { get; set; }
        public InspecaoVeiculo Veiculo { get; set; }
        public string RENAVAM { get; set; }
        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public DateTime DataNascimento { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string CEP { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Bairro { get; set; }
        public UF UF { get; set; }
        public Municipio Municipio { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public decimal ValorNF { get; set; }
        public string Observacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        public List<Foto> Fotos { get; set; }
        public List<GrupoTeste> GruposTestes { get; private set; }

        /// <summary>
        /// Every test of the checklist with its result.
        /// </summary>
        public List<InspecaoTeste> Todos { get; private set; }

        public bool Conforme
        {
            get { return Todos.All(t => t.Resultado != ResultadoTeste.REPROVADO); }
        }

        /// <summary>
        /// The vehicle as it was in its last laudo at SISLIT, found by plate or else by chassis;
        /// null when it has none.
        /// </summary>
        public InspecaoVeiculo VeiculoAnterior
        {
            get
            {
                // With neither an identifier plate nor a chassis there is nothing to search SISLIT
                // by.
                if (Veiculo.Placa.Vazio && string.IsNullOrEmpty(Veiculo.Chassi))
                {
                    return null;
                }

                // The plate value is always sent, and the chassis only when the plate is empty.
                // Sorting by DataInspecao and taking the last picks the most recent laudo; for
                // example, one dated in March wins over one dated in January.
                var anterior = new ServicoUGC().ListarLaudosSISLIT(Orgao.Instancia.CodigoEmpresa, Veiculo.Placa.Valor, Veiculo.Placa.Vazio ? Veiculo.Chassi : null, null, null, null)
                    .OrderBy(l => l.DataInspecao).LastOrDefault();
                if (anterior == null)
                {
                    return null;
                }

                // A previous laudo without a plate leaves the plate from NumeroPlaca?.Valor null;
                // the other characteristics are matched by name in CopiarDadosVeiculo.
                var veiculo = new InspecaoVeiculo { Placa = anterior.NumeroPlaca?.Valor, Chassi = anterior.NumeroChassi };
                veiculo.CopiarDadosVeiculo(anterior.VeiculoAtual);
                return veiculo;
            }
        }

        public static SaldoEmpresa ObterSaldoPrePago()
        {
            var saldo = new ServicoUGC().ObterSaldoPrePago(Orgao.Instancia.CodigoEmpresa);
            // Only the available quantity and the head-office balance are carried into the local
            // SaldoEmpresa.
            return new SaldoEmpresa { QuantidadeDisponivel = saldo.QuantidadeDisponivel, SaldoMatriz = saldo.SaldoMatriz };
        }

        public static Servicos.UGC.InspecaoLaudoSISLIT Obter(int codigo)
        {
            return new ServicoUGC().ObterLaudoSISLIT(codigo);
        }

        public static List<Servicos.UGC.InspecaoLaudoSISLIT> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numeroLaudo)
        {
            // placa is dereferenced directly, so callers must pass one even when searching by
            // chassis alone; chassi, the dates and the number may be null.
            return new ServicoUGC().ListarLaudosSISLIT(Orgao.Instancia.CodigoEmpresa, placa.Valor, chassi?.Valor, inicio, fim, numeroLaudo);
        }

        public static void Desativar(int numero, int digito, Usuario usuario, string observacao, MotivoCancelamento motivo)
        {
            // Only the names of the user and of the motive reach UGC, not their objects.
            new ServicoUGC().CancelarLaudoSISLIT(numero, digito, usuario.Nome, motivo.Nome, observacao);
        }

        /// <summary>
        /// Loads the groups of the SISLIT checklist (Parametro.ChecklistLaudoSISLIT); none when
        /// that checklist does not exist.
        /// </summary>
        public void CarregarGruposTestes()
        {
            // GruposTestes is null, not empty, when no checklist has the configured code.
            var checklist = Banco.Ler<Checklist>("Checklist").FirstOrDefault(c => c.Codigo == Parametro.Instancia.ChecklistLaudoSISLIT);
            GruposTestes = checklist?.GruposTeste;
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes ?? new List<InspecaoTeste>();
        }

        public void AcrescentaObservacao(Observacao observacao)
        {
            // Each observation is appended after a space; "A" followed by "B" gives "A B".
            Observacao = string.IsNullOrEmpty(Observacao) ? observacao.Texto : Observacao + " " + observacao.Texto;
        }

        /// <summary>
        /// Takes the CEP with its município; the street and neighbourhood too unless the address
        /// typed is kept.
        /// </summary>
        public void CopiarCEP(Logradouro logradouro, bool manterEndereco)
        {
            CEP = logradouro.CEP;
            // UF and município are matched by exact sigla and name; when nothing matches, the
            // field becomes null.
            UF = UF.BuscarTodos().FirstOrDefault(u => u.Sigla == logradouro.UF);
            Municipio = Municipio.BuscarTodosUF(logradouro.UF).FirstOrDefault(m => m.Nome == logradouro.Municipio);
            // NumeroEndereco and ComplementoEndereco are never touched here, whichever way this
            // flag goes.
            if (!manterEndereco)
            {
                Endereco = logradouro.Endereco;
                Bairro = logradouro.Bairro;
            }
        }

        public void CopiarCliente(Cliente cliente)
        {
            Proprietario = cliente.Nome;
            CPF = cliente.CPF;
            CNPJ = cliente.CNPJ;
            RG = cliente.RG;
            // A client without a birth date keeps the date already held, which starts as today.
            DataNascimento = cliente.DataNascimento ?? DataNascimento;
            CEP = cliente.CEP;
            Endereco = cliente.Endereco;
            NumeroEndereco = cliente.NumeroEndereco;
            ComplementoEndereco = cliente.ComplementoEndereco;
            Bairro = cliente.Bairro;
            UF = UF.BuscarTodos().FirstOrDefault(u => u.Sigla == cliente.UF);
            Municipio = Municipio.BuscarTodosUF(cliente.UF).FirstOrDefault(m => m.Nome == cliente.Municipio);
            Telefone = cliente.Telefone;
            Email = cliente.Email;
        }

        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero;
            NumeroNF = os.NumeroNF;
            ValorNF = os.Valor;
        }

        public void SemEndereco()
        {
            // The owner's address becomes the fixed exemption text, and the other address parts
            // are cleared so that no partial address is sent with it.
            Endereco = EnderecoNaoNecessario;
            NumeroEndereco = null;
            ComplementoEndereco = null;
            Bairro = null;
        }

        /// <summary>
        /// Sends the laudo to SISLIT, which issues it; takes its code and number.
        /// </summary>
        public void SalvarLaudoSISLIT()
        {
            // Lookups are sent as their names and become null when unset. Non-conformities are the
            // descriptions of the REPROVADO tests, and photos are sent only as a count.
            var emitido = new ServicoUGC().EnviarLaudoSISLIT(new Servicos.UGC.InspecaoLaudoSISLIT
            {
                CodigoEmpresa = Orgao.Instancia.CodigoEmpresa,
                DataInspecao = DataInspecao,
                NumeroPlaca = new Placa(Veiculo.Placa.Valor),
                NumeroChassi = Veiculo.Chassi,
                Renavam = RENAVAM,
                VeiculoAtual = Veiculo.ObterVeiculoUGC(),
                Proprietario = Proprietario,
                CPF = CPF,
                CNPJ = CNPJ,
                RG = RG,
                Endereco = Endereco,
                NumeroEndereco = NumeroEndereco,
                ComplementoEndereco = ComplementoEndereco,
                Bairro = Bairro,
                CEP = CEP,
                Municipio = Municipio?.Nome,
                UF = UF?.Sigla,
                Telefone = Telefone,
                Email = Email,
                NumeroOS = NumeroOS,
                NumeroNF = NumeroNF,
                ValorNF = ValorNF,
                Inspetor = Inspetor.Nome,
                ResponsavelTecnico = ResponsavelTecnico.Nome,
                NaoConformidades = Todos.Where(t => t.Resultado == ResultadoTeste.REPROVADO).Select(t => t.Teste.Descricao).ToList(),
                Observacao = Observacao,
                QuantidadeFotos = Fotos.Count
            });
            // The code and laudo number are assigned by SISLIT, so they are valid only after this
            // call returns.
            Codigo = emitido.Codigo;
            NumeroLaudo = emitido.NumeroLaudo;
        }
    }
}
