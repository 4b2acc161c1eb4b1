namespace ZenvaTro.OIC.CertificadosITL.Properties
{
    /// <summary>
    /// The program's settings: the codes of the checklists that follow Inmetro's RTQs (37.1, 37.2,
    /// 37 and 24), which the RI shows without test 3 of group 5, item 1.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings _default = new Settings();

        public static Settings Default
        {
            get { return _default; }
        }

        public int RTQ371
        {
            get { return 371; }
        }

        public int RTQ372
        {
            get { return 372; }
        }

        public int RTQ
        {
            get { return 37; }
        }

        public int RTQ24
        {
            get { return 24; }
        }
    }
}
