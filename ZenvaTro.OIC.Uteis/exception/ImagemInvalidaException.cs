using System;

namespace ZenvaTro.OIC.Uteis.exception
{
    /// <summary>
    /// A photo to be put in a document is not an image.
    /// </summary>
    public class ImagemInvalidaException : Exception
    {
        public ImagemInvalidaException(string mensagem)
            : base(mensagem)
        {
        }
    }
}
