using System.Collections.Generic;
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// A checklist: groups of items, each item with its tests.
    /// </summary>
    public class Checklist : Entidade
    {
        public List<GrupoTeste> GruposTeste { get; set; }

        /// <summary>
        /// A checklist no longer offered for new inspections.
        /// </summary>
        public bool Inativo { get; set; }

        public static List<Checklist> BuscarTodos()
        {
            return Ler<Checklist>();
        }

        public static List<Checklist> BuscarTodosAtivos()
        {
            return Ler<Checklist>().Where(c => !c.Inativo).ToList();
        }
    }

    public class GrupoTeste : Entidade
    {
        public List<ItemTeste> Itens { get; set; }
    }

    public class ItemTeste : Entidade
    {
        public List<Teste> Testes { get; set; }
    }

    public class Teste
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// The result of a test in an inspection.
    /// </summary>
    public class InspecaoTeste
    {
        public Teste Teste { get; set; }
        public Enums.ResultadoTeste Resultado { get; set; }
        public string Observacao { get; set; }
    }
}
