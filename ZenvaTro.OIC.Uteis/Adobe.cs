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
            // A folder dialog that answers OK with no folder (Mono's, on its Desktop) would leave
            // the file in the working folder.
            if (!Path.IsPathRooted(caminho))
            {
                throw new DirectoryNotFoundException("A pasta escolhida não existe. Escolha outra pasta para salvar " + Path.GetFileName(caminho) + ".");
            }

            File.WriteAllBytes(caminho, conteudo);
        }

        public static void Abrir(string caminho)
        {
            // Mono does not hand a document to the desktop's reader by itself, so xdg-open does it
            // there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // MONO_IOMAP writes a path with backslashes under the folders they separate.
                Process.Start("xdg-open", "\"" + caminho.Replace('\\', '/') + "\"");
            }
            else
            {
                Process.Start(caminho);
            }
        }
    }
}
