using System;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The measurements of an inspection as a list of readings. A reading left blank was not taken;
    /// a measurement with all its readings blank is not part of the inspection.
    /// </summary>
    public partial class Medicoes : UserControl
    {
        // Each reading: the measurement (a property of Inspecao), the reading (a property of its
        // type) and the caption shown.
        private static readonly string[,] Leituras =
        {
            { "Opacidade", "Media", "Opacidade: média (m-1)" },
            { "Opacidade", "Limite", "Opacidade: limite (m-1)" },
            { "AnaliseGasesCL", "RotacaoMarchaLenta", "Gases (combustível líquido): rotação (rpm)" },
            { "AnaliseGasesCL", "HCMarchaLenta", "Gases (combustível líquido): HC (ppm)" },
            { "AnaliseGasesCL", "COMarchaLenta", "Gases (combustível líquido): CO (%)" },
            { "AnaliseGasesCL", "DiluicaoMarchaLenta", "Gases (combustível líquido): diluição (%)" },
            { "AnaliseGasesGNV", "RotacaoMarchaLenta", "Gases (GNV): rotação (rpm)" },
            { "AnaliseGasesGNV", "HCMarchaLenta", "Gases (GNV): HC (ppm)" },
            { "AnaliseGasesGNV", "COMarchaLenta", "Gases (GNV): CO (%)" },
            { "AnaliseGasesGNV", "DiluicaoMarchaLenta", "Gases (GNV): diluição (%)" },
            { "Frenometro", "EficienciaDianteira", "Frenômetro: eficiência dianteira (%)" },
            { "Frenometro", "EficienciaTraseira", "Frenômetro: eficiência traseira (%)" },
            { "LinhaMecanizada", "EficienciaDianteira", "Linha mecanizada: eficiência dianteira (%)" },
            { "LinhaMecanizada", "EficienciaTraseira", "Linha mecanizada: eficiência traseira (%)" }
        };

        private Inspecao _medicao;
        private string _placa;
        private bool _lendo;
        private bool _frenometro;

        public Medicoes()
        {
            InitializeComponent();
            for (int i = 0; i < Leituras.GetLength(0); i++)
            {
                grdMedicoes.Rows.Add(Leituras[i, 2], null);
                grdMedicoes.Rows[i].Visible = Leituras[i, 0] != "Frenometro";
            }
            SetLinhaMecanizada(false);
        }

        public Inspecao Medicao
        {
            get { return _medicao; }
            set
            {
                _medicao = value;
                _lendo = true;
                for (int i = 0; i < Leituras.GetLength(0); i++)
                {
                    var medicao = Grupo(i).GetValue(_medicao, null);
                    grdMedicoes[colValor.Index, i].Value = medicao == null ? null : medicao.GetType().GetProperty(Leituras[i, 1]).GetValue(medicao, null).ToString();
                }
                _lendo = false;
                MostrarFrenometro(_frenometro && _medicao != null && _medicao.Frenometro != null);
            }
        }

        /// <summary>
        /// The vehicle the readings are of.
        /// </summary>
        public string Placa
        {
            get { return _placa; }
            set
            {
                _placa = value;
                lblPlaca.Text = "Medições do veículo " + value;
            }
        }

        /// <summary>
        /// The brake tester is offered only for two-wheelers.
        /// </summary>
        public void TrocarVisibilidadeBotaoFrenometro(bool visivel)
        {
            _frenometro = visivel;
            btnFrenometro.Visible = visivel;
            MostrarFrenometro(visivel && _medicao != null && _medicao.Frenometro != null);
        }

        /// <summary>
        /// Every reading shown is a number not below zero, and a measurement has all its readings
        /// or none; each wrong reading is marked.
        /// </summary>
        public bool Validar()
        {
            bool valido = true;
            decimal valor;
            foreach (DataGridViewRow linha in grdMedicoes.Rows)
            {
                linha.ErrorText = string.Empty;
                if (!linha.Visible)
                {
                    continue;
                }
                if (Vazia(linha))
                {
                    if (Linhas(Leituras[linha.Index, 0]).Any(l => !Vazia(l)))
                    {
                        linha.ErrorText = "Informe todas as leituras desta medição.";
                    }
                }
                else if (!decimal.TryParse(linha.Cells[colValor.Index].Value.ToString(), out valor) || valor < 0)
                {
                    linha.ErrorText = "Informe um número maior ou igual a zero.";
                }
                valido &= linha.ErrorText.Length == 0;
            }
            return valido;
        }

        /// <summary>
        /// The mechanized line's brake readings are taken only where asked.
        /// </summary>
        public void SetLinhaMecanizada(bool ativo)
        {
            foreach (var linha in Linhas("LinhaMecanizada"))
            {
                linha.Visible = ativo;
            }
        }

        /// <summary>
        /// Validar, and a CSV needs the mechanized line's brake readings of a vehicle that is not a
        /// two-wheeler, and the emissions (opacity or gases) when its engine was replaced (scope 1079).
        /// </summary>
        public bool ValidarSerpro(TipoVeiculo tipoVeiculo, bool escopo1079)
        {
            bool valido = Validar();
            if (escopo1079 && new[] { "Opacidade", "AnaliseGasesCL", "AnaliseGasesGNV" }.All(g => Linhas(g).All(Vazia)))
            {
                Linhas("Opacidade")[0].ErrorText = "Informe a opacidade ou a análise de gases do motor.";
                valido = false;
            }
            if (tipoVeiculo != null && !new[] { "Motocicleta", "Motoneta", "Ciclomotor" }.Contains(tipoVeiculo.Nome))
            {
                foreach (var linha in Linhas("LinhaMecanizada").Where(l => l.Visible && Vazia(l)))
                {
                    linha.ErrorText = "Informe esta leitura.";
                    valido = false;
                }
            }
            return valido;
        }

        /// <summary>
        /// The tare weighed in daN, in tonnes (1 t = 980.665 daN), goes to the tare field unless it
        /// is above the PBT; returns the tare.
        /// </summary>
        public decimal ConverteTara(NumericUpDownEx tara, NumericUpDownEx pbt, NumericUpDownEx taraDaN)
        {
            var toneladas = Math.Round(taraDaN.Value / 980.665m, tara.DecimalPlaces);
            if (pbt.Value > 0 && toneladas > pbt.Value)
            {
                Dialogo.MostraAlerta(string.Format("A tara de {0} t é maior que o PBT.", toneladas));
            }
            else
            {
                tara.Value = toneladas;
            }
            return tara.Value;
        }

        private static System.Reflection.PropertyInfo Grupo(int leitura)
        {
            return typeof(Inspecao).GetProperty(Leituras[leitura, 0]);
        }

        private bool Vazia(DataGridViewRow linha)
        {
            return string.IsNullOrWhiteSpace(Convert.ToString(linha.Cells[colValor.Index].Value));
        }

        private DataGridViewRow[] Linhas(string grupo)
        {
            return grdMedicoes.Rows.Cast<DataGridViewRow>().Where(l => Leituras[l.Index, 0] == grupo).ToArray();
        }

        private void MostrarFrenometro(bool mostrar)
        {
            foreach (var linha in Linhas("Frenometro"))
            {
                linha.Visible = mostrar;
            }
        }

        // Writes the measurement of the reading changed: none when all its readings are blank.
        private void grdMedicoes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_lendo || _medicao == null || e.RowIndex < 0)
            {
                return;
            }
            var grupo = Grupo(e.RowIndex);
            var linhas = Linhas(Leituras[e.RowIndex, 0]);
            object medicao = null;
            if (linhas.Any(l => !Vazia(l)))
            {
                medicao = Activator.CreateInstance(grupo.PropertyType);
                foreach (var linha in linhas)
                {
                    decimal valor;
                    decimal.TryParse(Convert.ToString(linha.Cells[colValor.Index].Value), out valor);
                    grupo.PropertyType.GetProperty(Leituras[linha.Index, 1]).SetValue(medicao, valor, null);
                }
            }
            grupo.SetValue(_medicao, medicao, null);
        }

        // Shows the brake tester's readings, or clears and hides them.
        private void btnFrenometro_Click(object sender, EventArgs e)
        {
            var linhas = Linhas("Frenometro");
            if (linhas[0].Visible)
            {
                foreach (var linha in linhas)
                {
                    linha.Cells[colValor.Index].Value = null;
                }
            }
            MostrarFrenometro(!linhas[0].Visible);
        }
    }
}
