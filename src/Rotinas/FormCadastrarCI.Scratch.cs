namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCI
    {
        private void InitializeComponent() { }
    }
}
