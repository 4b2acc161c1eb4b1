namespace ZenvaTro.OIC.Negocio.Properties
{
    /// <summary>
    /// The business layer's settings: codes of records the screens rely on.
    /// </summary>
    public sealed class Settings
    {
        private static readonly Settings _default = new Settings();

        public static Settings Default
        {
            get { return _default; }
        }

        /// <summary>
        /// The CSV scope of the reassessment of an earlier CSV.
        /// </summary>
        public int CodEscopoReavaliacao
        {
            get { return 1090; }
        }
    }
}
