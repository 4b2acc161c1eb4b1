using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A customer of the ITL, usually a vehicle's owner.
    /// </summary>
    public class Cliente
    {
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public string UF { get; set; }
        public string Municipio { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Customers whose CPF or CNPJ has the given digits, or whose name contains the given
        /// text; every customer when nothing is given.
        /// </summary>
        public static List<Cliente> Buscar(string nome, string cpf, string cnpj)
        {
            string documento = Digitos(cpf) + Digitos(cnpj);
            return Banco.Ler<Cliente>("Cliente")
                .Where(c => documento.Length > 0
                    ? Digitos(c.CPF) == documento || Digitos(c.CNPJ) == documento
                    : string.IsNullOrEmpty(nome) || c.Nome.IndexOf(nome.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(c => c.Nome).ToList();
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
