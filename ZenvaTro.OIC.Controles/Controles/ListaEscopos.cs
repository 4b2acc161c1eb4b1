using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The CSV scopes to tick, with the specific data of those ticked, and the number of a CSV given
    /// up or being reassessed.
    /// </summary>
    public partial class ListaEscopos : UserControl
    {
        public ListaEscopos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scopes ticked, in the order of the list.
        /// </summary>
        public List<EscopoCSV> Selecionados
        {
            get { return lstEscopos.CheckedItems.Cast<EscopoCSV>().ToList(); }
        }

        /// <summary>
        /// The specific data of the scopes ticked; set again each time a scope is ticked or unticked.
        /// </summary>
        public List<DadoEspecificoCSV> DadosEspecificosSelecionados { get; set; }

        /// <summary>
        /// Lists every CSV scope, those of the inspection ticked.
        /// </summary>
        public void PopulaEscopos(List<EscopoCSV> escopos)
        {
            lstEscopos.Items.Clear();
            foreach (var escopo in EscopoCSV.BuscarTodos())
            {
                lstEscopos.Items.Add(escopo, escopos != null && escopos.Contains(escopo));
            }
            DadosEspecificosSelecionados = Selecionados.SelectMany(m => m.DadosEspecificos).ToList();
        }

        public void PopularCSVDesistidoReavaliado(string numeroCSV)
        {
            txtCSVDesistidoReavaliado.Text = numeroCSV;
        }

        private void lstEscopos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var marcados = Selecionados;
            var escopo = (EscopoCSV)lstEscopos.Items[e.Index];
            marcados.Remove(escopo);
            if (e.NewValue == CheckState.Checked)
            {
                marcados.Add(escopo);
            }
            DadosEspecificosSelecionados = marcados.SelectMany(m => m.DadosEspecificos).ToList();
        }
    }
}
