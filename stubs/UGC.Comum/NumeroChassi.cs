// Stand-in for the value types of the UGC.Comum library (not served by any registry), written from
// their callers in this program with the rules those callers state in their messages.
using System.Linq;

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
}
