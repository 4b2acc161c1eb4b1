using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// An internal inspection procedure of the ITL, whose text is appended to an RI's procedures.
    /// </summary>
    public class ProcedimentoInterno : Entidade
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }

        public static List<ProcedimentoInterno> BuscarTodos()
        {
            return Ler<ProcedimentoInterno>();
        }

        public override string ToString()
        {
            return Titulo;
        }
    }

    /// <summary>
    /// A reference document (regulation, standard) whose text is appended to an RI's documents.
    /// </summary>
    public class DocumentoReferencia : Entidade
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }

        public static List<DocumentoReferencia> BuscarTodos()
        {
            return Ler<DocumentoReferencia>();
        }

        public override string ToString()
        {
            return Titulo;
        }
    }
}
