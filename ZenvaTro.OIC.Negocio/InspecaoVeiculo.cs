using System;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos.Senatran;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// The vehicle of an inspection.
    /// </summary>
    public class InspecaoVeiculo
    {
        public NumeroPlaca Placa { get; set; }
        public string Chassi { get; set; }
        public MarcaModelo Marca { get; set; }
        public TipoVeiculo Tipo { get; set; }
        public Especie Especie { get; set; }
        public Cor Cor { get; set; }
        public Combustivel Combustivel { get; set; }
        public Carrocaria Carrocaria { get; set; }
        public CategoriaVeiculo Categoria { get; set; }
        public UF UF { get; set; }
        public decimal Potencia { get; set; }
        public decimal Cilindradas { get; set; }
        public int AnoFabricacao { get; set; }
        public int AnoModelo { get; set; }
        public decimal CMT { get; set; }
        public decimal PBT { get; set; }
        public decimal Tara { get; set; }
        public decimal CapacidadeCarga { get; set; }
        public int CapacidadePassageiros { get; set; }
        public int NumeroEixos { get; set; }

        /// <summary>
        /// Identifies a moped that has neither plate nor chassis number.
        /// </summary>
        public string IdentificadorCiclomotor { get; set; }

        /// <summary>
        /// Number of the purchase invoice of a new (zero km) vehicle, which has no plate yet.
        /// </summary>
        public string NumeroNF { get; set; }

        public Municipio Municipio { get; set; }

        /// <summary>
        /// Why PBT, CMT, load, power or displacement differ from what the BIN has.
        /// </summary>
        public string MotivoDivergenciaBIN { get; set; }

        /// <summary>
        /// When asked, the load capacity becomes PBT less the tare (tonnes), never below zero.
        /// </summary>
        public void CalculaCapacidadeCarga(bool calcular)
        {
            if (calcular)
            {
                CapacidadeCarga = Math.Max(0m, PBT - Tara);
            }
        }

        /// <summary>
        /// Full vehicle query at SENATRAN (BIN) with the Protótipo scope: prior authorizations and
        /// observations of the chassis.
        /// </summary>
        public static ConsultaVeiculo ObterConsultaBINCSVNovoPrototipo(int codigoEmpresa, int codigoUsuarioPortal, NumeroChassi chassi)
        {
            return new ServicoSenatran().ConsultarVeiculo(codigoEmpresa, codigoUsuarioPortal, chassi);
        }

        /// <summary>
        /// Takes the characteristics of the vehicle as UGC has them; the lookups are matched by name.
        /// </summary>
        public void CopiarDadosVeiculo(VeiculoUGC veiculo)
        {
            Marca = MarcaModelo.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.MarcaModelo);
            Tipo = TipoVeiculo.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Tipo);
            Especie = Especie.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Especie);
            Cor = Cor.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Cor);
            Combustivel = Combustivel.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Combustivel);
            Carrocaria = Carrocaria.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Carrocaria);
            Categoria = CategoriaVeiculo.BuscarTodos().FirstOrDefault(x => x.Nome == veiculo.Categoria);
            UF = UF.BuscarTodos().FirstOrDefault(x => x.Sigla == veiculo.UF);
            AnoFabricacao = veiculo.AnoFabricacao;
            AnoModelo = veiculo.AnoModelo;
            Potencia = veiculo.Potencia;
            Cilindradas = veiculo.Cilindradas;
            CMT = veiculo.CMT;
            PBT = veiculo.PBT;
            Tara = veiculo.Tara;
            CapacidadeCarga = veiculo.CapacidadeCarga;
            CapacidadePassageiros = veiculo.CapacidadePassageiros;
            NumeroEixos = veiculo.NumeroEixos;
        }

        /// <summary>
        /// The characteristics of the vehicle as they are sent to UGC.
        /// </summary>
        public VeiculoUGC ObterVeiculoUGC()
        {
            return new VeiculoUGC
            {
                MarcaModelo = Marca?.Nome,
                Tipo = Tipo?.Nome,
                Especie = Especie?.Nome,
                Cor = Cor?.Nome,
                Combustivel = Combustivel?.Nome,
                Carrocaria = Carrocaria?.Nome,
                Categoria = Categoria?.Nome,
                UF = UF?.Sigla,
                AnoFabricacao = AnoFabricacao,
                AnoModelo = AnoModelo,
                Potencia = Potencia,
                Cilindradas = Cilindradas,
                CMT = CMT,
                PBT = PBT,
                Tara = Tara,
                CapacidadeCarga = CapacidadeCarga,
                CapacidadePassageiros = CapacidadePassageiros,
                NumeroEixos = NumeroEixos
            };
        }
    }
}
