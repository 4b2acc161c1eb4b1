using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A service order of the ITL for a vehicle, with the invoice that pays it.
    /// </summary>
    public class OrdemServico
    {
        public string Numero { get; set; }
        public DateTime Data { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string IdentificadorCiclomotor { get; set; }
        public string Cliente { get; set; }
        public string NumeroNF { get; set; }
        public decimal Valor { get; set; }
        public bool Fechada { get; set; }

        /// <summary>
        /// The inspection procedures and reference documents the order calls for, if any.
        /// </summary>
        public string Procedimentos { get; set; }
        public string DocumentosReferencia { get; set; }

        /// <summary>
        /// The vehicle's orders, found by plate, chassis or moped identifier, the newest first; only
        /// the open ones when asked.
        /// </summary>
        public static List<OrdemServico> ListarOrdemServicoVeiculo(string placa, string chassi, bool somenteAbertas, string identificadorCiclomotor = null)
        {
            return Banco.Ler<OrdemServico>("OrdemServico")
                .Where(o => ((!string.IsNullOrEmpty(placa) && o.Placa == placa) || (!string.IsNullOrEmpty(chassi) && o.Chassi == chassi)
                        || (!string.IsNullOrEmpty(identificadorCiclomotor) && o.IdentificadorCiclomotor == identificadorCiclomotor))
                    && !(somenteAbertas && o.Fechada))
                .OrderByDescending(o => o.Data).ToList();
        }

        /// <summary>
        /// Opens the order with the next number.
        /// </summary>
        public void Incluir()
        {
            var ordens = Banco.Ler<OrdemServico>("OrdemServico");
            Numero = "OS-" + (ordens.Select(o => int.Parse(o.Numero.Substring(3))).DefaultIfEmpty(1000).Max() + 1);
            Data = DateTime.Now;
            ordens.Add(this);
            Banco.Gravar("OrdemServico", ordens);
        }
    }
}
