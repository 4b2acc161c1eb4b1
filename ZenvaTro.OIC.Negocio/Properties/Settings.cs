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

        /// <summary>
        /// What a new moped CSV starts with: make/model, species (Passageiro), body (Não aplicável),
        /// vehicle type and CSV scope.
        /// </summary>
        public int CodMarcaModeloCiclomotor
        {
            get { return 100601; }
        }

        public int CodEspeciePassageiro
        {
            get { return 1; }
        }

        public int CodCarrocariaNA
        {
            get { return 999; }
        }

        public int CodTipoVeiculoCiclomotor
        {
            get { return 2; }
        }

        public int CodEscopoCiclomotor
        {
            get { return 1009; }
        }
    }
}
