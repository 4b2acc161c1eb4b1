/*
 * Reacts to a change in the vehicle-type combo box by calling TrocarVisibilidadeBotaoFrenometro on
 * medicoes1 with true for three motorcycle-type values and false otherwise.
 */
using System;
using System.Windows.Forms;

using ZenvaTro.OIC.Controles.Formularios;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCI : FormConfiguracao
    {
        private void CmbTipoVeiculo_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no selected value, no call is made, so the button keeps its previous
            // visibility.
            if (cmbTipoVeiculo.SelectedValue != null)
            {
                string tipoVeiculoSelecionado = cmbTipoVeiculo.SelectedValue.ToString();

                // The string comparison is exact and case-sensitive, so "motocicleta" leads to
                // false.
                if (tipoVeiculoSelecionado == "Motocicleta" ||
                    tipoVeiculoSelecionado == "Motoneta" ||
                    tipoVeiculoSelecionado == "Ciclomotor")
                    medicoes1.TrocarVisibilidadeBotaoFrenometro(true);
                else
                    medicoes1.TrocarVisibilidadeBotaoFrenometro(false);
            }
        }
    }
}
