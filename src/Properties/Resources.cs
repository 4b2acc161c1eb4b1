using System.Drawing;

namespace ZenvaTro.OIC.CertificadosITL.Properties
{
    /// <summary>
    /// The program's images. The search buttons' icon (busca) is a blank placeholder image made
    /// here: a light square with a border.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _busca;

        internal static Bitmap busca
        {
            get
            {
                if (_busca == null)
                {
                    _busca = new Bitmap(16, 16);
                    using (var g = Graphics.FromImage(_busca))
                    {
                        g.Clear(Color.Gainsboro);
                        g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                    }
                }
                return _busca;
            }
        }
    }
}
