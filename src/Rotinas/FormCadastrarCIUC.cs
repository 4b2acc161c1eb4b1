/*
 * Fills the registration form's fields from an existing inspection when it is reinspected, and
 * releases the form's designer components when the form is disposed.
 */
using System.Windows.Forms;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCI : FormConfiguracao
    {
        #region Métodos

        /// <summary>
        /// Chassis and procedures are always copied; the GNV fields, cylinder binding and
        /// specific-control setup run only when the inspection carries GNV data.
        /// </summary>
        private void PopulaCamposReinspecao()
        {
            mskChassi.Text = _inspecao.Veiculo.Chassi;
            txtProcedimento.Text = _inspecao.Procedimentos;

            if (_inspecao.GNV != null)
            {
                txtNumeroSelo.Text = _inspecao.GNV.NumeroSelo;
                // Takes the nullable date's Value, so the date picker receives a plain DateTime.
                dtpProximaInspecaoGNV.Value = _inspecao.GNV.DataProximaInspecao.Value;
                txtNumeroSerieRedutor.Text = _inspecao.GNV.NumeroSerieRedutor;
                txtMarcaRedutor.Text = _inspecao.GNV.MarcaRedutor;
                txtInstaladorGNV.Text = _inspecao.GNV.Instalador;
                // The cylinder list is bound through bsCilindros from the _gnv field.
                bsCilindros.DataSource = _gnv.Cilindros;
                InicializarControlesEspecificos();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call and only when the designer
            // created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, so the form's own resources are released.
            base.Dispose(disposing);
        }

        #endregion
    }
}
