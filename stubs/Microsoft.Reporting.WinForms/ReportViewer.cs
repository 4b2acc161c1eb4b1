// Stand-in for Microsoft's report viewer (Microsoft.Reporting.WinForms), a report renderer that is
// not served here. The viewer shows the report's title, parameters and data rows as text, and
// Render("PDF") gives a text-only PDF of the same content; printing is not done.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Servicos;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> _parametros = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string DisplayName { get; set; }
        public Collection<ReportDataSource> DataSources { get; private set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var parametro in parameters)
            {
                _parametros.RemoveAll(p => p.Name == parametro.Name);
                _parametros.Add(parametro);
            }
        }

        /// <summary>
        /// The report as text lines: its parameters, then each data source's rows, a line of
        /// "property: value" pairs each.
        /// </summary>
        public List<string> Linhas()
        {
            var linhas = _parametros.Select(p => p.Name + ": " + p.Value).ToList();
            foreach (var fonte in DataSources)
            {
                linhas.Add(string.Empty);
                linhas.Add("[" + fonte.Name + "]");
                var registros = fonte.Value as IEnumerable ?? new[] { fonte.Value };
                foreach (var registro in registros.Cast<object>().Where(r => r != null))
                {
                    linhas.Add(string.Join("; ", registro.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                        .Select(p => p.Name + ": " + p.GetValue(registro, null))));
                }
            }
            return linhas;
        }

        /// <summary>
        /// The format argument is ignored and the result is always a text-only PDF from Pdf.Texto,
        /// unlike the library's LocalReport, which lays out the report definition in the format
        /// named.
        /// </summary>
        public byte[] Render(string format)
        {
            return Pdf.Texto(DisplayName ?? string.Empty, Linhas());
        }

        public void Reset()
        {
            _parametros.Clear();
            DataSources.Clear();
            DisplayName = null;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox _texto = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(_texto);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// The report as shown now.
        /// </summary>
        public override string Text
        {
            get { return _texto.Text; }
            set { _texto.Text = value; }
        }

        /// <summary>
        /// This stub fills the text box at once with the title and Linhas(), while the library's
        /// viewer processes and renders the report definition.
        /// </summary>
        public void RefreshReport()
        {
            var linhas = new List<string> { LocalReport.DisplayName ?? string.Empty, string.Empty };
            linhas.AddRange(LocalReport.Linhas());
            _texto.Lines = linhas.ToArray();
        }

        public void Reset()
        {
            LocalReport.Reset();
            _texto.Clear();
        }
    }
}
