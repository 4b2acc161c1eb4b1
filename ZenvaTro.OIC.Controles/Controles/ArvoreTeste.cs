using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>
    /// The checklist of an inspection as a tree of groups, items and tests; a checked test failed.
    /// </summary>
    public partial class ArvoreTeste : UserControl
    {
        // The last list given to SaidaTodos; its tests outside the tree are kept.
        private List<InspecaoTeste> _todos;

        public ArvoreTeste()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The result of every test of the tree: REPROVADO when checked, APROVADO otherwise.
        /// </summary>
        public List<InspecaoTeste> Saida
        {
            get
            {
                return NosTeste().Select(no => new InspecaoTeste
                {
                    Teste = (Teste)no.Tag,
                    Resultado = no.Checked ? ResultadoTeste.REPROVADO : ResultadoTeste.APROVADO,
                    Observacao = no.ToolTipText
                }).ToList();
            }
        }

        /// <summary>
        /// Saida plus the results last set here for tests that are not in the tree.
        /// </summary>
        public List<InspecaoTeste> SaidaTodos
        {
            get
            {
                var saida = Saida;
                if (_todos != null)
                {
                    var codigos = new HashSet<int>(saida.Select(x => x.Teste.Codigo));
                    saida.AddRange(_todos.Where(x => x != null && x.Teste != null && !codigos.Contains(x.Teste.Codigo)));
                }
                return saida;
            }
            set
            {
                _todos = value;
                if (value == null)
                {
                    return;
                }

                foreach (var no in NosTeste())
                {
                    var inspecao = value.FirstOrDefault(x => x != null && x.Teste != null && x.Teste.Codigo == ((Teste)no.Tag).Codigo);
                    if (inspecao != null)
                    {
                        no.Checked = inspecao.Resultado == ResultadoTeste.REPROVADO;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tree; only tests whose description contains the filter, and the results in
        /// testes mark the failed ones.
        /// </summary>
        public void Inicializa(List<GrupoTeste> grupos, List<InspecaoTeste> testes, bool expandir = false, string filtro = null)
        {
            bool filtrar = !String.IsNullOrEmpty(filtro);

            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            foreach (var grupo in grupos ?? new List<GrupoTeste>())
            {
                var noGrupo = new TreeNode(grupo.Nome);
                foreach (var item in grupo.Itens ?? new List<ItemTeste>())
                {
                    var noItem = new TreeNode(item.Nome);
                    foreach (var teste in item.Testes ?? new List<Teste>())
                    {
                        if (filtrar && (teste.Descricao == null || teste.Descricao.IndexOf(filtro, StringComparison.OrdinalIgnoreCase) < 0))
                        {
                            continue;
                        }

                        var noTeste = new TreeNode(teste.Descricao);
                        noTeste.Tag = teste;
                        var resultado = testes?.FirstOrDefault(x => x != null && x.Teste != null && x.Teste.Codigo == teste.Codigo);
                        noTeste.Checked = resultado != null && resultado.Resultado == ResultadoTeste.REPROVADO;
                        noTeste.ToolTipText = resultado?.Observacao;
                        noItem.Nodes.Add(noTeste);
                    }

                    if (!filtrar || noItem.Nodes.Count > 0)
                    {
                        noGrupo.Nodes.Add(noItem);
                    }
                }

                if (!filtrar || noGrupo.Nodes.Count > 0)
                {
                    treeView1.Nodes.Add(noGrupo);
                }
            }

            if (expandir)
            {
                treeView1.ExpandAll();
            }
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Checks the tests checked in the other tree, and only those.
        /// </summary>
        public void CopiarCheckeds(TreeView origem)
        {
            var marcados = new HashSet<int>(Descendentes(origem.Nodes).Where(no => no.Tag is Teste && no.Checked).Select(no => ((Teste)no.Tag).Codigo));
            foreach (var no in NosTeste())
            {
                no.Checked = marcados.Contains(((Teste)no.Tag).Codigo);
            }
        }

        /// <summary>
        /// Each test takes the observation the same test has in the other tree.
        /// </summary>
        public void CopiarObservacoes(ArvoreTeste origem)
        {
            var observacoes = origem.Saida.GroupBy(t => t.Teste.Codigo).ToDictionary(g => g.Key, g => g.First().Observacao);
            foreach (var no in NosTeste().Where(no => observacoes.ContainsKey(((Teste)no.Tag).Codigo)))
            {
                no.ToolTipText = observacoes[((Teste)no.Tag).Codigo];
            }
        }

        // The test nodes of the tree, in order.
        private IEnumerable<TreeNode> NosTeste()
        {
            return Descendentes(treeView1.Nodes).Where(no => no.Tag is Teste);
        }

        private static IEnumerable<TreeNode> Descendentes(TreeNodeCollection nos)
        {
            foreach (TreeNode no in nos)
            {
                yield return no;
                foreach (var filho in Descendentes(no.Nodes))
                {
                    yield return filho;
                }
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only checks made by the user; the ones made here come with TreeViewAction.Unknown.
            if (e.Action == TreeViewAction.Unknown || e.Node.Tag is Teste)
            {
                return;
            }

            foreach (var no in Descendentes(e.Node.Nodes).ToList())
            {
                no.Checked = e.Node.Checked;
            }
        }
    }
}
