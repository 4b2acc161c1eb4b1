// Small replacement for the PDF renderers of the outside systems: writes a plain PDF with one
// standard font, a title and lines of text (60 lines a page). No served package writes a PDF on
// Mono without a font set-up of its own.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZenvaTro.OIC.Servicos
{
    public static class Pdf
    {
        private const int LinhasPorPagina = 60;

        public static byte[] Texto(string titulo, IEnumerable<string> linhas)
        {
            var todas = linhas.ToList();
            var paginas = new List<List<string>>();
            for (int i = 0; i == 0 || i < todas.Count; i += LinhasPorPagina)
            {
                paginas.Add(todas.Skip(i).Take(LinhasPorPagina).ToList());
            }

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content per page.
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < paginas.Count; i++)
            {
                var conteudo = new StringBuilder("BT /F1 14 Tf 50 800 Td (" + Escapar(titulo) + ") Tj /F1 10 Tf 0 -24 Td\n");
                foreach (var linha in paginas[i])
                {
                    conteudo.Append("(" + Escapar(linha) + ") Tj 0 -12 Td\n");
                }
                conteudo.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objetos.Add("<< /Length " + Latin1.GetByteCount(conteudo.ToString()) + " >>\nstream\n" + conteudo + "\nendstream");
            }

            var saida = new MemoryStream();
            var posicoes = new List<long>();
            Escrever(saida, "%PDF-1.4\n");
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(saida.Length);
                Escrever(saida, (i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = saida.Length;
            Escrever(saida, "xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(posicoes.Select(p => p.ToString("0000000000") + " 00000 n \n")));
            Escrever(saida, "trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return saida.ToArray();
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private static string Escapar(string texto)
        {
            return (texto ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static void Escrever(Stream saida, string texto)
        {
            var bytes = Latin1.GetBytes(texto);
            saida.Write(bytes, 0, bytes.Length);
        }
    }
}
