/*
 * When the vehicle-type selection changes, flags whether it is one of three named types and passes
 * that flag to medicoes1.TrocarVisibilidadeBotaoFrenometro.
 */
using System;
using ZenvaTro.OIC.Controles.Formularios;



namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{

    public partial class FormCadastrarCSVNovo : FormConfiguracao
    {
        private void CmbTipoVeiculo_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no selection, the visibility is left unchanged.
            if (cmbTipoVeiculo.SelectedValue != null)
            {
                var tipoVeiculo = cmbTipoVeiculo.SelectedValue.ToString();

                // The comparison is exact and case-sensitive, so any other text counts as false.
                bool duasRodas = tipoVeiculo == "Motocicleta" || tipoVeiculo == "Motoneta" || tipoVeiculo == "Ciclomotor";

                medicoes1.TrocarVisibilidadeBotaoFrenometro(duasRodas);
            }
        }
    }
}
