using System;
using System.Diagnostics;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>
    /// Writes PDF documents and opens them in the machine's PDF reader.
    /// </summary>
    public static class Adobe
    {
        public static void Exportar(string caminho, byte[] conteudo)
        {
            File.WriteAllBytes(caminho, conteudo);
        }

        public static void Abrir(string caminho)
        {
            // Mono does not hand a document to the desktop's reader by itself, so xdg-open does it
            // there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + caminho + "\"");
            }
            else
            {
                Process.Start(caminho);
            }
        }
    }
}
