using System;

namespace ZenvaTro.OIC.Uteis.exception
{
    /// <summary>
    /// A business rule or operation failed; its message is meant for the user.
    /// </summary>
    public class NegocioException : Exception
    {
        public NegocioException(string mensagem)
            : base(mensagem)
        {
        }
    }
}
