using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The inspection made with the photo app that goes with a certificate: the vehicle's app
    /// inspections at UGC are listed and one is linked.
    /// </summary>
    public partial class CertificadoInspecaoMovel : UserControl
    {
        public CertificadoInspecaoMovel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The linked app inspection; zero when there is none.
        /// </summary>
        public int CodigoInspecaoMovel { get; private set; }

        /// <summary>
        /// The vehicle of the linked app inspection.
        /// </summary>
        public string Placa { get; private set; }
        public string Chassi { get; private set; }

        public void InicializaUGC(int codigoInspecaoMovel, string placa, string chassi, string numeroOS)
        {
            Vincular(codigoInspecaoMovel, placa, chassi);
        }

        /// <summary>
        /// Lists the app inspections of the vehicle for this kind of certificate, by service order
        /// when one is given; for a GNV certificate only those with the GNV photos.
        /// </summary>
        public void Corrige(string placa, string chassi, string numeroOS, Certificado certificado, bool gnv)
        {
            grdInspecoes.DataSource = new ServicoUGC().ListarInspecoesMovel(Orgao.Instancia.CodigoEmpresa, placa, chassi, numeroOS, certificado.ToString())
                .Where(i => !gnv || i.GNV).ToList();
        }

        /// <summary>
        /// When required, an app inspection must be linked.
        /// </summary>
        public bool Validar(ErrorProvider errorProvider, bool obrigatorio)
        {
            bool valido = !obrigatorio || CodigoInspecaoMovel > 0;
            errorProvider.SetError(grdInspecoes, valido ? string.Empty : "Vincule a inspeção feita com o aplicativo de fotos.");
            return valido;
        }

        private void Vincular(int codigo, string placa, string chassi)
        {
            CodigoInspecaoMovel = codigo;
            Placa = placa;
            Chassi = chassi;
            lblVinculada.Text = codigo > 0 ? "Inspeção do aplicativo vinculada: nº " + codigo : "Nenhuma inspeção do aplicativo vinculada.";
        }

        private void btnVincular_Click(object sender, EventArgs e)
        {
            var inspecao = grdInspecoes.CurrentRow == null ? null : grdInspecoes.CurrentRow.DataBoundItem as InspecaoMovel;
            if (inspecao != null)
            {
                Vincular(inspecao.Codigo, inspecao.Placa, inspecao.Chassi);
            }
        }
    }
}
