// Replacement for the value types of the UGC.Comum library (not served by any registry), written from
// their callers in this program with the rules those callers state in their messages.
using System.Linq;
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
    /// <summary>
    /// Vehicle chassis number: 3 to 21 letters or digits.
    /// </summary>
    public class NumeroChassi
    {
        public NumeroChassi(string valor)
        {
            Valor = valor;
        }

        public string Valor { get; private set; }

        public static bool Validar(string chassi)
        {
            return chassi != null && chassi.Length >= 3 && chassi.Length <= 21 && chassi.All(c => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'));
        }

        public override string ToString()
        {
            return Valor;
        }

        public static implicit operator NumeroChassi(string chassi)
        {
            return chassi == null ? null : new NumeroChassi(chassi);
        }

        public static implicit operator string(NumeroChassi chassi)
        {
            return chassi?.Valor;
        }
    }

    /// <summary>
    /// CPF: 11 digits, the last two check digits (mod 11); punctuation is ignored.
    /// </summary>
    public static class NumeroCPF
    {
        public static bool Validar(string cpf)
        {
            return Digitos.ValidarModulo11(cpf, 11, 11);
        }
    }

    /// <summary>
    /// CNPJ: 14 digits, the last two check digits (mod 11, weights 2 to 9); punctuation is ignored.
    /// </summary>
    public static class NumeroCNPJ
    {
        public static bool Validar(string cnpj)
        {
            return Digitos.ValidarModulo11(cnpj, 14, 9);
        }
    }

    /// <summary>
    /// RENAVAM: 11 digits, the last a check digit over the first ten.
    /// </summary>
    public static class NumeroRENAVAM
    {
        public static bool Validar(string renavam)
        {
            var digitos = Digitos.Extrair(renavam);
            if (digitos.Length != 11)
            {
                return false;
            }

            int soma = 0;
            for (int i = 0; i < 10; i++)
            {
                soma += digitos[9 - i] * (i % 8 + 2);
            }
            return (soma * 10) % 11 % 10 == digitos[10];
        }
    }

    /// <summary>
    /// Phone number with area code: 10 or 11 digits.
    /// </summary>
    public static class NumeroTelefone
    {
        public static bool Validar(string telefone)
        {
            var digitos = Digitos.Extrair(telefone);
            return digitos.Length == 10 || digitos.Length == 11;
        }
    }

    public static class EnderecoEmail
    {
        public static bool Validar(string email)
        {
            return email != null && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }

    /// <summary>
    /// Letters without accents, digits and spaces.
    /// </summary>
    public static class AlfanumericoSemAcento
    {
        public static bool Validar(string texto)
        {
            return texto != null && Regex.IsMatch(texto, "^[A-Za-z0-9 ]*$");
        }
    }

    internal static class Digitos
    {
        public static int[] Extrair(string texto)
        {
            return (texto ?? string.Empty).Where(c => c >= '0' && c <= '9').Select(c => c - '0').ToArray();
        }

        /// <summary>
        /// The last two digits are check digits of the ones before them: weights from 2 up to
        /// pesoMaximo, starting again at 2, from the right; remainder below 2 gives 0.
        /// </summary>
        public static bool ValidarModulo11(string texto, int tamanho, int pesoMaximo)
        {
            var digitos = Extrair(texto);
            if (digitos.Length != tamanho || digitos.All(d => d == digitos[0]))
            {
                return false;
            }

            for (int n = tamanho - 2; n < tamanho; n++)
            {
                int soma = 0;
                for (int i = 0; i < n; i++)
                {
                    soma += digitos[n - 1 - i] * (i % (pesoMaximo - 1) + 2);
                }
                int resto = soma % 11;
                if (digitos[n] != (resto < 2 ? 0 : 11 - resto))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
