using System.Collections.Generic;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The specific data of a CSV as a grid of name and value; the values are typed in it.
    /// </summary>
    public partial class DadosEspecificos : UserControl
    {
        private List<InspecaoVeiculoCaracteristica> _caracteristicas;

        public DadosEspecificos()
        {
            InitializeComponent();
            grdDados.AutoGenerateColumns = false;
        }

        public List<InspecaoVeiculoCaracteristica> Caracteristicas
        {
            get { return _caracteristicas; }
            set
            {
                _caracteristicas = value;
                grdDados.DataSource = value == null ? null : new BindingSource { DataSource = value };
            }
        }

        public void AlterarHeader(string cabecalhoCampo, string cabecalhoValor)
        {
            colCampo.HeaderText = cabecalhoCampo;
            colValor.HeaderText = cabecalhoValor;
        }

        /// <summary>
        /// Rows are neither added nor removed by the user: only the values are typed.
        /// </summary>
        public void BloquearInsercaoExclusao()
        {
            grdDados.AllowUserToAddRows = false;
            grdDados.AllowUserToDeleteRows = false;
        }
    }
}
