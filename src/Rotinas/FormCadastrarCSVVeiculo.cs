/*
 * Compares a vehicle's data in up to three versions (original, previous and current) as read-only
 * grid rows, one per entry of Campos. It also lets the user copy the previous version's
 * characteristics into the current one. ObterValores turns each version into a list of strings in
 * the same order as Campos, so row i pairs label Campos[i] with value i of each version. A null
 * previous version disables copying, and a null original hides its column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosITL.Rotinas
{
    public partial class FormCadastrarCSVVeiculo : Form
    {
        /// <summary>
        /// These are the row labels. Their order must match the list built in ObterValores, because
        /// CarregarDados indexes both with the same i.
        /// </summary>
        private static readonly string[] Campos =
        {
            "Placa",
            "Chassi",
            "Marca/Modelo",
            "Tipo",
            "Espécie",
            "Cor",
            "Combustível",
            "Carroçaria",
            "Categoria",
            "UF",
            "Ano fabricação",
            "Ano modelo",
            "Potência",
            "Cilindradas",
            "CMT",
            "PBT",
            "Tara",
            "Capacidade de carga",
            "Passageiros",
            "Eixos"
        };

        private readonly InspecaoVeiculo _veiculoAnterior;
        private readonly InspecaoVeiculo _veiculoAtual;

        public FormCadastrarCSVVeiculo(InspecaoVeiculo veiculoOriginal, InspecaoVeiculo veiculoAnterior, InspecaoVeiculo veiculoAtual)
        {
            InitializeComponent();

            _veiculoAnterior = veiculoAnterior;
            _veiculoAtual = veiculoAtual;

            CarregarDados(veiculoOriginal);

            if (_veiculoAnterior == null)
            {
                lblMensagem.Text = "Não há dados anteriores deste veículo.";
                lblMensagem.Visible = true;
                btnCopiar.Enabled = false;
            }
        }

        private void CarregarDados(InspecaoVeiculo veiculoOriginal)
        {
            // Only the original column is hidden when its vehicle is null; a null previous or
            // current vehicle still gets a column, with empty cells.
            colOriginal.Visible = veiculoOriginal != null;

            var original = ObterValores(veiculoOriginal);
            var anterior = ObterValores(_veiculoAnterior);
            var atual = ObterValores(_veiculoAtual);

            grdDados.Rows.Clear();
            for (int i = 0; i < Campos.Length; i++)
            {
                grdDados.Rows.Add(Campos[i], original[i], anterior[i], atual[i]);
            }
        }

        /// <summary>
        /// The values of the vehicle in the order of <see cref="Campos"/>; all empty when there is no vehicle.
        /// </summary>
        private static List<string> ObterValores(InspecaoVeiculo veiculo)
        {
            // Repeat gives a list as long as Campos, so the indexing in CarregarDados stays in
            // range for a null vehicle.
            if (veiculo == null)
                return Enumerable.Repeat(string.Empty, Campos.Length).ToList();

            // Every entry except the plate goes through Texto, so a null property shows as an
            // empty cell. Entity values show whatever their ToString returns.
            return new List<string>
            {
                Texto(veiculo.Placa.Valor),
                Texto(veiculo.Chassi),
                Texto(veiculo.Marca),
                Texto(veiculo.Tipo),
                Texto(veiculo.Especie),
                Texto(veiculo.Cor),
                Texto(veiculo.Combustivel),
                Texto(veiculo.Carrocaria),
                Texto(veiculo.Categoria),
                Texto(veiculo.UF),
                Texto(veiculo.AnoFabricacao),
                Texto(veiculo.AnoModelo),
                Texto(veiculo.Potencia),
                Texto(veiculo.Cilindradas),
                Texto(veiculo.CMT),
                Texto(veiculo.PBT),
                Texto(veiculo.Tara),
                Texto(veiculo.CapacidadeCarga),
                Texto(veiculo.CapacidadePassageiros),
                Texto(veiculo.NumeroEixos)
            };
        }

        private static string Texto(object valor)
        {
            return valor == null ? string.Empty : valor.ToString();
        }

        /// <summary>
        /// This is reachable only with a previous vehicle, since the constructor disables the
        /// button otherwise. The copy changes the current instance the caller passed in.
        /// </summary>
        private void btnCopiar_Click(object sender, EventArgs e)
        {
            // Plate and chassis are not part of the copied characteristics, so they stay.
            _veiculoAtual.CopiarDadosVeiculo(_veiculoAnterior.ObterVeiculoUGC());
            // OK tells the caller that _veiculoAtual was changed. Closing with Fechar returns
            // Cancel and leaves it as it was.
            DialogResult = DialogResult.OK;
        }
    }
}
