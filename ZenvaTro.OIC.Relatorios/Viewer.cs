using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Shows a report prepared in a viewer, and releases it when its screen closes.
    /// </summary>
    public static class Viewer
    {
        public static void Show(ReportViewer viewer)
        {
            viewer.RefreshReport();
        }

        public static void Close(ReportViewer viewer)
        {
            viewer.Reset();
        }
    }
}
