/*
 * Wraps a plate string as a value type that converts to and from string and compares by its exact
 * text. The format is checked only by the static Validar, which callers run on their own.
 */
using System.Text.RegularExpressions;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Vehicle plate: three letters and four digits, the second digit a letter in the Mercosul
    /// format (ABC1234, ABC1D23).
    /// </summary>
    public struct NumeroPlaca
    {
        /// <summary>
        /// A default instance holds null here, so Vazio is true and ToString returns null.
        /// </summary>
        private readonly string _valor;

        [Newtonsoft.Json.JsonConstructor]
        public NumeroPlaca(string valor)
        {
            // The value is stored as given, with no check of case or format.
            _valor = valor;
        }

        public string Valor
        {
            get { return _valor; }
        }

        public bool Vazio
        {
            get { return string.IsNullOrEmpty(_valor); }
        }

        public static bool Validar(string placa)
        {
            // Letters of either case pass, e.g. "abc1d23", but == is case-sensitive, so that value
            // differs from "ABC1D23".
            return placa != null && Regex.IsMatch(placa, "^[A-Za-z]{3}[0-9][A-Za-z0-9][0-9]{2}$");
        }

        public static implicit operator NumeroPlaca(string placa)
        {
            return new NumeroPlaca(placa);
        }

        public static implicit operator string(NumeroPlaca placa)
        {
            return placa._valor;
        }

        public static bool operator ==(NumeroPlaca a, NumeroPlaca b)
        {
            return a._valor == b._valor;
        }

        public static bool operator !=(NumeroPlaca a, NumeroPlaca b)
        {
            return a._valor != b._valor;
        }

        public override bool Equals(object obj)
        {
            return obj is NumeroPlaca && this == (NumeroPlaca)obj;
        }

        public override int GetHashCode()
        {
            // Null maps to 0, which keeps two default instances equal and hashed alike.
            return _valor == null ? 0 : _valor.GetHashCode();
        }

        public override string ToString()
        {
            return _valor;
        }
    }
}
