using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Base of the printing screens: the document in a report viewer, which prints it.
    /// </summary>
    public partial class FormImprimir : Form
    {
        public FormImprimir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A sticker of the inspection of a special-purpose vehicle: the inspection's date, the
        /// vehicle and the certificate's number.
        /// </summary>
        protected void PreparaSelo(string titulo, DateTime dataInspecao, string identificacao, string numeroCSV)
        {
            Text = "Imprimir " + titulo;
            rptViewer.LocalReport.DisplayName = titulo;
            rptViewer.LocalReport.SetParameters(new[]
            {
                new ReportParameter("DataInspecao", dataInspecao.ToString("dd/MM/yyyy")),
                new ReportParameter("Identificacao", identificacao),
                new ReportParameter("NumeroCSV", numeroCSV),
                new ReportParameter("Orgao", NomeOrgao())
            });
        }

        /// <summary>
        /// The body's trade name, cut to 25 characters, and its OIA-SV number.
        /// </summary>
        protected static string NomeOrgao()
        {
            var nome = Orgao.Instancia.NomeFantasia;
            return string.Format("{0} {1}", nome.Length > 25 ? nome.Substring(0, 25) : nome, Orgao.Instancia.NumeroOIASV);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Viewer.Show(rptViewer);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Viewer.Close(rptViewer);
            base.OnFormClosing(e);
        }
    }
}
