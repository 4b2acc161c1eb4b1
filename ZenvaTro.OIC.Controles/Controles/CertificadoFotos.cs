using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The photos of an inspection: added from files, removed, validated and saved in the data folder.
    /// </summary>
    public partial class CertificadoFotos : UserControl
    {
        private const string FiltroTodos = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
        private const string FiltroJpeg = "Imagens|*.jpg;*.jpeg";

        private Certificado _certificado;

        // Key of the next thumbnail in imageList1.
        private int _proximaChave;

        public CertificadoFotos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the photos of the inspection; when mostrarTodosTiposFotos is false only JPEG files can be added.
        /// </summary>
        public void InicializaUGC(Certificado certificado, List<Foto> fotos, int codigo, bool mostrarTodosTiposFotos)
        {
            _certificado = certificado;
            openFileDialog1.Filter = mostrarTodosTiposFotos ? FiltroTodos : FiltroJpeg;

            lstFotos.Items.Clear();
            imageList1.Images.Clear();
            if (fotos != null)
            {
                foreach (var foto in fotos)
                {
                    AdicionaFoto(foto, CriaMiniatura(foto.Conteudo));
                }
            }
        }

        /// <summary>
        /// Shows the photos kept on this machine for the inspection of that code.
        /// </summary>
        /// <param name="fotos">Not used: the callers pass null.</param>
        public void InicializaLocal(Certificado certificado, int codigo, object fotos, bool mostrarTodosTiposFotos)
        {
            var pasta = PastaLocal(certificado, codigo);
            InicializaUGC(certificado, !Directory.Exists(pasta) ? null : Directory.GetFiles(pasta).OrderBy(f => f)
                .Select(f => new Foto { Nome = Path.GetFileName(f), Conteudo = File.ReadAllBytes(f) }).ToList(), codigo, mostrarTodosTiposFotos);
        }

        /// <summary>
        /// Keeps the photos on this machine for the inspection of that code, in place of earlier ones.
        /// </summary>
        public void SalvarFotoLocal(int codigo, Certificado certificado)
        {
            var pasta = PastaLocal(certificado, codigo);
            if (Directory.Exists(pasta))
            {
                Directory.Delete(pasta, true);
            }
            Directory.CreateDirectory(pasta);
            foreach (var foto in GetFotos())
            {
                File.WriteAllBytes(Path.Combine(pasta, Path.GetFileName(foto.Nome)), foto.Conteudo ?? new byte[0]);
            }
        }

        private static string PastaLocal(Certificado certificado, int codigo)
        {
            return Path.Combine(Banco.Pasta, "fotos", "local", certificado.ToString(), codigo.ToString());
        }

        /// <summary>
        /// The photos shown, in order.
        /// </summary>
        public List<Foto> GetFotos()
        {
            return lstFotos.Items.Cast<ListViewItem>().Select(item => (Foto)item.Tag).ToList();
        }

        /// <summary>
        /// Writes the photos in the folder of the certificate kind and inspection code; returns the
        /// photos that could not be written, with why.
        /// </summary>
        public List<string> SalvarFoto(int codigo)
        {
            var pasta = Path.Combine(Banco.Pasta, "fotos", _certificado.ToString(), codigo.ToString());
            Directory.CreateDirectory(pasta);

            var erros = new List<string>();
            foreach (var foto in GetFotos())
            {
                try
                {
                    File.WriteAllBytes(Path.Combine(pasta, Path.GetFileName(foto.Nome)), foto.Conteudo ?? new byte[0]);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    erros.Add(foto.Nome + ": " + e.Message);
                }
            }
            return erros;
        }

        /// <summary>
        /// Checks the number of photos: at least the minimum (1 when not conforme) if obrigatorio, at most maximo.
        /// </summary>
        public bool Validar(ErrorProvider errorProvider, bool conforme, int minimo = 0, int maximo = 40, bool exibirAusentes = true, bool obrigatorio = true)
        {
            int quantidade = lstFotos.Items.Count;
            int minimoExigido = conforme ? minimo : Math.Max(minimo, 1);

            if (obrigatorio && quantidade < minimoExigido)
            {
                var mensagem = String.Format("Inclua no mínimo {0} foto(s).", minimoExigido);
                if (exibirAusentes)
                {
                    mensagem += String.Format(" Faltam {0}.", minimoExigido - quantidade);
                }
                errorProvider.SetError(this, mensagem);
                return false;
            }

            if (quantidade > maximo)
            {
                errorProvider.SetError(this, String.Format("Inclua no máximo {0} fotos.", maximo));
                return false;
            }

            errorProvider.SetError(this, String.Empty);
            return true;
        }

        private void AdicionaFoto(Foto foto, Image miniatura)
        {
            var item = new ListViewItem(foto.Nome);
            item.Tag = foto;
            if (miniatura != null)
            {
                var chave = (_proximaChave++).ToString();
                imageList1.Images.Add(chave, miniatura);
                item.ImageKey = chave;
            }
            lstFotos.Items.Add(item);
        }

        // A 96x72 thumbnail, or null when the content is not an image.
        private static Image CriaMiniatura(byte[] conteudo)
        {
            try
            {
                using (var imagem = Image.FromStream(new MemoryStream(conteudo)))
                {
                    return new Bitmap(imagem, 96, 72);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            foreach (var arquivo in openFileDialog1.FileNames)
            {
                var nome = Path.GetFileName(arquivo);
                var conteudo = File.ReadAllBytes(arquivo);
                var miniatura = CriaMiniatura(conteudo);
                if (miniatura == null)
                {
                    MessageBox.Show("Arquivo não é uma imagem válida: " + nome);
                    continue;
                }
                AdicionaFoto(new Foto { Nome = nome, Conteudo = conteudo }, miniatura);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            foreach (var item in lstFotos.SelectedItems.Cast<ListViewItem>().ToList())
            {
                if (!String.IsNullOrEmpty(item.ImageKey))
                {
                    imageList1.Images.RemoveByKey(item.ImageKey);
                }
                lstFotos.Items.Remove(item);
            }
        }
    }
}
