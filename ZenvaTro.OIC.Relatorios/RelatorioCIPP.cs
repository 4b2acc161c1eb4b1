/*
 * Shows a CIPP in a report viewer or prints it through an Excel mask. The constructor keeps the
 * inspection and, when a viewer is given, sets its title, the body's parameters and the CIPP data
 * source. GeraImpressaoMascara later rewrites a mask file in place from the same inspection.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// The CIPP's report in a viewer, or its Excel mask for the pre-printed form.
    /// </summary>
    public class RelatorioCIPP
    {
        private readonly InspecaoCIPP _inspecao;

        public RelatorioCIPP(InspecaoCIPP inspecao, ReportViewer viewer)
        {
            _inspecao = inspecao;
            // With a null viewer, only the mask printing is usable.
            if (viewer != null)
            {
                viewer.LocalReport.DisplayName = "Certificado de Inspeção de Produtos Perigosos " + inspecao.PrefixoCIPP + " " + inspecao.NumeroCIPP;
                viewer.LocalReport.SetParameters(new[] { new ReportParameter("Orgao", Orgao.Instancia.NomeFantasia), new ReportParameter("NumeroOIASV", Orgao.Instancia.NumeroOIASV) });
                viewer.LocalReport.DataSources.Add(new ReportDataSource("CIPP", inspecao));
            }
        }

        /// <summary>
        /// Fills the mask written in the file, in place: each "[Campo]" in its text cells takes
        /// the CIPP's value of that field.
        /// </summary>
        public void GeraImpressaoMascara(string arquivo)
        {
            // Keys are the placeholder names and are matched case-sensitively.
            var campos = new Dictionary<string, string>
            {
                { "PrefixoCIPP", _inspecao.PrefixoCIPP },
                { "NumeroCIPP", _inspecao.NumeroCIPP.ToString() },
                { "NumeroRNC", _inspecao.NumeroRNC.ToString() },
                { "NumeracaoEspecial", _inspecao.NumeracaoEspecial },
                { "DataInspecao", _inspecao.DataInspecao.ToString("dd/MM/yyyy") },
                { "Proprietario", _inspecao.Proprietario },
                { "Placa", _inspecao.Placa },
                { "Chassi", _inspecao.Chassi }
            };

            HSSFWorkbook planilha;
            // The workbook is read in full and its stream closed before File.Create below
            // truncates the same file. HSSF reads the binary .xls format.
            using (var entrada = File.OpenRead(arquivo))
            {
                planilha = new HSSFWorkbook(entrada);
            }

            for (int i = 0; i < planilha.NumberOfSheets; i++)
            {
                foreach (IRow linha in planilha.GetSheetAt(i))
                {
                    foreach (ICell celula in linha)
                    {
                        // Only text cells are searched, so numeric, date and formula cells keep
                        // their values.
                        if (celula.CellType == CellType.String)
                        {
                            // A placeholder is word characters in brackets, and unknown names stay
                            // as written. For example, "[PrefixoCIPP]-[NumeroCIPP]" with prefix
                            // "AB" and number 12 becomes "AB-12".
                            celula.SetCellValue(Regex.Replace(celula.StringCellValue, @"\[(\w+)\]",
                                m => campos.ContainsKey(m.Groups[1].Value) ? campos[m.Groups[1].Value] : m.Value));
                        }
                    }
                }
            }

            using (var saida = File.Create(arquivo))
            {
                planilha.Write(saida);
            }
        }
    }
}
