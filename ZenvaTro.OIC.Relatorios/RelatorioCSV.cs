/*
 * Builds the CSV page in one pass inside the constructor. The header and title go into a
 * StringBuilder, every data row goes through Linha, then each RI photo is added after it is
 * checked to decode as an image, and last the page is written to the folder. A bad photo throws
 * before anything is written, while a failed write is absorbed and shows up as a null CsvHtmlPath.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// The CSV as an HTML page written in the folder: the ITL, the vehicle, its owner, the scopes and
    /// their specific data, the result and the RI's photos. A photo that is not an image fails with
    /// ImagemInvalidaException; a page that cannot be written leaves CsvHtmlPath empty.
    /// </summary>
    public class RelatorioCSV
    {
        private readonly StringBuilder _html = new StringBuilder();

        public RelatorioCSV(InspecaoCSVSerpro inspecao, string pasta)
        {
            var veiculo = inspecao.Veiculo;
            var proprietario = inspecao.Proprietario ?? new Cliente();
            // Without a CSV number the page is a preview, titled "(visualização)" and saved as
            // CSVVisualizacao.html.
            _html.Append("<html><head><meta charset=\"utf-8\"><title>CSV</title></head><body><h2>Certificado de Segurança Veicular ")
                .Append(inspecao.NumeroCSV == null ? "(visualização)" : "nº " + inspecao.NumeroCSV).Append("</h2><table border=\"1\">");
            Linha("Organismo de inspeção", Orgao.Instancia.NomeFantasia + " " + Orgao.Instancia.NumeroOIASV);
            Linha("Escopos", string.Join("; ", inspecao.Escopos.Select(e => e.Codigo + " - " + e.Nome)));
            Linha("Data da inspeção", inspecao.DataInspecao.ToString("dd/MM/yyyy"));
            Linha("Validade", inspecao.DataVencimento?.ToString("dd/MM/yyyy"));
            Linha("Placa / Chassi / RENAVAM", veiculo.Placa.Valor + " / " + veiculo.Chassi + " / " + inspecao.RENAVAM);
            Linha("Marca/modelo", veiculo.Marca);
            Linha("Tipo / Espécie / Carroçaria", veiculo.Tipo + " / " + veiculo.Especie + " / " + veiculo.Carrocaria);
            Linha("Cor / Combustível / Categoria", veiculo.Cor + " / " + veiculo.Combustivel + " / " + veiculo.Categoria);
            Linha("Ano fabricação/modelo", veiculo.AnoFabricacao + "/" + veiculo.AnoModelo);
            Linha("Potência / Cilindradas", veiculo.Potencia + " / " + veiculo.Cilindradas);
            Linha("PBT / CMT / Tara / Carga (t)", veiculo.PBT + " / " + veiculo.CMT + " / " + veiculo.Tara + " / " + veiculo.CapacidadeCarga);
            Linha("Passageiros", veiculo.CapacidadePassageiros);
            Linha("Município", veiculo.Municipio + " " + veiculo.UF?.Sigla);
            Linha("Proprietário", proprietario.Nome + " " + (proprietario.CPF ?? proprietario.CNPJ));
            Linha("Modificação", inspecao.CI?.Modificacao);
            // Each specific datum gets its own row, labelled with its description. A null list
            // adds no rows.
            foreach (var dado in inspecao.DadosEspecificos ?? Enumerable.Empty<InspecaoVeiculoCaracteristica>())
            {
                Linha(dado.Caracteristica, dado.Detalhe);
            }
            Linha("Resultado", inspecao.Conforme ? "Conforme" : "Não conforme");
            Linha("Não conformidades", string.Join("; ", inspecao.Todos.Where(t => t.Resultado == ResultadoTeste.REPROVADO).Select(t => t.Teste.Descricao)));
            Linha("Observação", inspecao.Observacao);
            // The inspector and the technical lead print through their ToString. A missing one
            // leaves its side of the slash empty.
            Linha("Inspetor / Responsável técnico", inspecao.InspetorCSV + " / " + inspecao.ResponsavelTecnicoCSV);
            Linha("Inspeção do aplicativo", inspecao.CodInspecaoMovel);
            Linha("Referência do modelo (RI)", inspecao.CI?.ReferenciaModelo);
            _html.Append("</table>");
            foreach (var foto in inspecao.CI?.Fotos ?? Enumerable.Empty<Foto>())
            {
                try
                {
                    // Decoding through System.Drawing shows the bytes are an image. The decoded
                    // image is disposed at once, and only the original bytes go into the page.
                    Image.FromStream(new MemoryStream(foto.Conteudo)).Dispose();
                }
                catch (ArgumentException)
                {
                    // Image.FromStream reports undecodable data as ArgumentException. This
                    // exception leaves the constructor, so no page is written.
                    throw new ImagemInvalidaException("A foto " + foto.Nome + " não é uma imagem.");
                }
                _html.Append("<img width=\"320\" src=\"data:image;base64,").Append(Convert.ToBase64String(foto.Conteudo)).Append("\">");
            }
            _html.Append("</body></html>");

            try
            {
                Directory.CreateDirectory(pasta);
                // A relative folder is resolved against the current directory, so the stored path
                // is absolute, e.g. ending in CSV12345.html for number 12345.
                var arquivo = Path.GetFullPath(Path.Combine(pasta, "CSV" + (inspecao.NumeroCSV ?? "Visualizacao") + ".html"));
                // Encoding.UTF8 writes a byte order mark, matching the page's utf-8 meta tag.
                File.WriteAllText(arquivo, _html.ToString(), Encoding.UTF8);
                CsvHtmlPath = arquivo;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Only I/O and permission errors are absorbed here; any other exception still
                // propagates.
                CsvHtmlPath = null;
            }
        }

        /// <summary>
        /// The full path of the page written.
        /// </summary>
        public string CsvHtmlPath { get; private set; }

        private void Linha(string campo, object valor)
        {
            // Both label and value are HTML-encoded. Convert.ToString turns a null value into an
            // empty cell and formats numbers with the current culture.
            _html.Append("<tr><th align=\"left\">").Append(WebUtility.HtmlEncode(campo)).Append("</th><td>")
                .Append(WebUtility.HtmlEncode(Convert.ToString(valor))).Append("</td></tr>");
        }
    }
}
