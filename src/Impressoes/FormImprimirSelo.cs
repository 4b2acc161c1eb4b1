using System;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Relatorios;

namespace ZenvaTro.OIC.CertificadosITL.Impressoes
{
    /// <summary>
    /// Prints the GNV sticker on the sticker sheet, placed by the margins of the parameters.
    /// </summary>
    public class FormImprimirSeloGNV : FormImprimir
    {
        public FormImprimirSeloGNV(DateTime validade, string identificacao, string instalador, string numeroSerieRedutor, string numeroSerieCilindros)
        {
            Text = "Imprimir Selo GNV";
            var parametro = Parametro.Instancia;
            new RelatorioSeloGNV(rptViewer, parametro.MargemEsquerdaSeloGNV ?? 0, parametro.MargemSuperiorSeloGNV ?? 0, validade.ToString("dd/MM/yyyy"),
                identificacao, string.Empty, NomeOrgao(), instalador, numeroSerieCilindros, numeroSerieRedutor, true);
        }
    }

    /// <summary>
    /// Prints the sticker of a vehicle inspected for urban passenger transport.
    /// </summary>
    public class FormImprimirSeloUrbano : FormImprimir
    {
        public FormImprimirSeloUrbano(DateTime dataInspecao, string identificacao, string numeroCSV)
        {
            PreparaSelo("Selo de inspeção - transporte urbano", dataInspecao, identificacao, numeroCSV);
        }
    }

    /// <summary>
    /// Prints the sticker of a vehicle inspected for highway passenger transport.
    /// </summary>
    public class FormImprimirSeloRodoviario : FormImprimir
    {
        public FormImprimirSeloRodoviario(DateTime dataInspecao, string identificacao, string numeroCSV)
        {
            PreparaSelo("Selo de inspeção - transporte rodoviário", dataInspecao, identificacao, numeroCSV);
        }
    }
}
