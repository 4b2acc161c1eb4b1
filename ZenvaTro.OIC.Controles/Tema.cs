using System.Drawing;

namespace ZenvaTro.OIC.Controles
{
    /// <summary>
    /// Images of the program's visual theme. The icon and the button background are blank
    /// placeholder images made here.
    /// </summary>
    public class Tema
    {
        private static readonly Tema _instancia = new Tema();

        private Tema()
        {
            Icone = Icon.FromHandle(new Bitmap(16, 16).GetHicon());
            FundoBotaoLogin = new Bitmap(1, 1);
        }

        public static Tema Instancia
        {
            get { return _instancia; }
        }

        public Icon Icone { get; private set; }

        public Image FundoBotaoLogin { get; private set; }
    }
}
