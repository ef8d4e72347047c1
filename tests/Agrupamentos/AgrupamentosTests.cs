/*
 * UI tests that drive the product agrupamento screens (de faturamento and de campanha) end to end
 * through a Programa built on the shared ApiMetas fixture, checking what gets listed, saved,
 * reloaded and asked. Each test runs inside Ui.Executar, logs in, opens a list, then queues on
 * Dialogos what the user will do in the editor or search dialog before clicking the button that
 * makes it show. The private helpers find controls by type plus name or caption, tick grid rows
 * and wait on conditions. Programa.Robo answers the program's questions with Robo.Resposta and
 * keeps the texts it was asked in Robo.Mensagens, which the asserts compare against.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Presenters.Parametrizacao.Agrupamentos;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Parametrizacao.Agrupamentos;
using GestaoMetas.Views.Principal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Agrupamentos
{
    /// <summary>
    /// xUnit builds one ApiMetas for this class and passes the same instance to every test through
    /// the constructor.
    /// </summary>
    public class AgrupamentosTests : IClassFixture<ApiMetas>
    {
        /// <summary>
        /// Exact question shown when an editor with unsaved changes is closed; tests expect it in
        /// Robo.Mensagens whenever the editor is closed after a change.
        /// </summary>
        private const string Pergunta = "O agrupamento de produto não foi salvo! Deseja fechar a janela sem salvar as alterações?";

        private readonly ApiMetas _api;

        public AgrupamentosTests(ApiMetas api)
        {
            _api = api;
        }

        [Fact]
        public void AgrupamentoDeFaturamentoNovoEditadoERecarregado()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    // Rows are counted before the new agrupamento is created, so the wait below
                    // can tell when the list has one more row (for example 4 becomes 5).
                    var lista = AbrirLista(programa, campanha: false);
                    var grid = Grade(lista);
                    var quantidade = grid.RowCount;

                    // The editor action is queued before the "Novo" click further down, because
                    // that click is what makes the editor show.
                    Editor(dialogos, editor =>
                    {
                        Descricao(editor).Text = "Analgésicos e antibióticos";
                        Tipo(editor).EditValue = TipoAgrupamentoProduto.ProdutoCategoria;
                        Adicionar(dialogos, editor, "Analgésicos", "Antibióticos");
                        Salvar(programa, editor);
                    });
                    Botao(lista, "Novo").PerformClick();
                    Ui.Esperar(() => grid.RowCount == quantidade + 1);
                    var novo = Registro(grid, "Analgésicos e antibióticos");
                    Assert.Equal(TipoAgrupamentoProduto.ProdutoCategoria, novo.Tipo);
                    // Referencias sorts the ids, so the order in which the search rows were ticked
                    // does not matter.
                    Assert.Equal(new[] { 1, 2 }, Referencias(novo));

                    Editor(dialogos, editor =>
                    {
                        Remover(editor, "Antibióticos");
                        Salvar(programa, editor);
                    });
                    // Opening the existing row runs the second queued action; the list is then
                    // polled because it only shows the removal once it has reloaded after the
                    // save.
                    Editar(lista, "Analgésicos e antibióticos");
                    Ui.Esperar(() => Referencias(Registro(grid, "Analgésicos e antibióticos")).Length == 1);

                    Assert.Equal(new[] { 1 }, Referencias(Registro(grid, "Analgésicos e antibióticos")));
                    // The only message is the removal question, so neither save showed any
                    // message.
                    Assert.Equal(new[] { "Deseja remover os ítens selecionados do agrupamento?" }, programa.Robo.Mensagens);
                }
            });
        }

        [Fact]
        public void AgrupamentoDeCampanhaNovoEditadoERecarregado()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    var lista = AbrirLista(programa, campanha: true);
                    var grid = Grade(lista);
                    var quantidade = grid.RowCount;

                    Editor(dialogos, editor =>
                    {
                        Descricao(editor).Text = "Laboratórios parceiros";
                        Tipo(editor).EditValue = TipoAgrupamentoProduto.ProdutoLaboratorio;
                        Adicionar(dialogos, editor, "Medley", "Sanofi");
                        Salvar(programa, editor);
                    });
                    Botao(lista, "Novo").PerformClick();
                    Ui.Esperar(() => grid.RowCount == quantidade + 1);
                    // Both laboratories are stored as items with their ids from the laboratory
                    // table.
                    Assert.Equal(new[] { 2, 3 }, Referencias(Registro(grid, "Laboratórios parceiros")));

                    Editor(dialogos, editor =>
                    {
                        Adicionar(dialogos, editor, "La Roche-Posay");
                        Remover(editor, "Medley");
                        Salvar(programa, editor);
                    });
                    Editar(lista, "Laboratórios parceiros");
                    // Waits until Medley (id 2) has left the reloaded row, which shows the edit
                    // was stored.
                    Ui.Esperar(() => !Referencias(Registro(grid, "Laboratórios parceiros")).Contains(2));

                    var salvo = Registro(grid, "Laboratórios parceiros");
                    Assert.Equal(TipoAgrupamentoProduto.ProdutoLaboratorio, salvo.Tipo);
                    Assert.Equal(new[] { 3, 4 }, Referencias(salvo));
                    // Item order is compared unsorted here: the kept item comes first and the
                    // newly added one after it.
                    Assert.Equal(new[] { "Sanofi", "La Roche-Posay" }, salvo.Itens.Select(i => i.Descricao));
                }
            });
        }

        /// <summary>
        /// The editor searches the classification table of the agrupamento's type, and the items keep that table's ids
        /// (Protetor solar is in an agrupamento de campanha, which does not keep it from one de faturamento).
        /// </summary>
        [Theory]
        [InlineData(false, TipoAgrupamentoProduto.GrupoPrincipal, "Conveniência", 3, "GP-03")]
        [InlineData(false, TipoAgrupamentoProduto.ProdutoSubgrupo, "Bebidas", 5, "SG-05")]
        [InlineData(false, TipoAgrupamentoProduto.ProdutoCategoria, "Protetor solar", 3, "CT-03")]
        [InlineData(false, TipoAgrupamentoProduto.ProdutoLaboratorio, "Fonte Clara", 6, "LB-06")]
        [InlineData(true, TipoAgrupamentoProduto.ProdutoSubgrupo, "Bebidas", 5, null)]
        public void ItensPeloTipoDoAgrupamento(bool campanha, TipoAgrupamentoProduto tipo, string descricao, int referencia, string integracao)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    var lista = AbrirLista(programa, campanha);
                    // Both are filled inside the editor callback and read once the "Novo" click
                    // has returned.
                    List<string> listados = null;
                    ItemAgrupamentoProdutoViewModel item = null;

                    Editor(dialogos, editor =>
                    {
                        // The type is set before "Adicionar itens" so the search queries the table
                        // for that type.
                        Tipo(editor).EditValue = tipo;
                        listados = Adicionar(dialogos, editor, descricao);
                        item = ((IEditarAgrupamentoProdutoView)editor).AgrupamentoProduto.Itens.Single();
                        // The editor is closed without saving, so only the editor's in-memory item
                        // is checked.
                        editor.Close();
                    });
                    Botao(lista, "Novo").PerformClick();

                    // Expected rows of each type's classification table; the search may show fewer
                    // of them but nothing outside them.
                    var tabela = new Dictionary<TipoAgrupamentoProduto, string[]>
                    {
                        [TipoAgrupamentoProduto.GrupoPrincipal] = new[] { "Conveniência", "Medicamentos", "Perfumaria" },
                        [TipoAgrupamentoProduto.ProdutoSubgrupo] = new[] { "Bebidas", "Dermocosméticos", "Genéricos", "Higiene pessoal", "Referência" },
                        [TipoAgrupamentoProduto.ProdutoCategoria] = new[] { "Analgésicos", "Antibióticos", "Cabelos", "Protetor solar", "Águas" },
                        [TipoAgrupamentoProduto.ProdutoLaboratorio] = new[] { "EMS", "Fonte Clara", "La Roche-Posay", "Medley", "Natura Pharma", "Sanofi" }
                    }[tipo];
                    // Assert.Subset takes the superset first, so this fails if the search lists
                    // any description not in the table.
                    Assert.Subset(new HashSet<string>(tabela), new HashSet<string>(listados));
                    Assert.Contains(descricao, listados);
                    Assert.Equal(descricao, item.Descricao);
                    Assert.Equal(referencia, item.ReferenciaId);
                    // Id 0 means the item has not been stored yet; ReferenciaId is the table's id
                    // and ReferenciaIntegracaoId is null in the campanha case.
                    Assert.Equal(0, item.Id);
                    Assert.Equal(integracao, item.ReferenciaIntegracaoId);
                }
            });
        }

        /// <summary>The search leaves out what the agrupamento already has (and, for faturamento, what another agrupamento de faturamento has).</summary>
        [Theory]
        [InlineData(false, "Medicamentos", new[] { "Conveniência" })]
        [InlineData(true, "Laboratório EMS", new[] { "Fonte Clara", "La Roche-Posay", "Medley", "Natura Pharma", "Sanofi" })]
        public void ItemJaNoAgrupamentoNaoEListado(bool campanha, string agrupamento, string[] esperados)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    var lista = AbrirLista(programa, campanha);
                    List<string> listados = null;

                    Editor(dialogos, editor =>
                    {
                        // With no descriptions given, nothing is ticked, so this only records what
                        // the search lists.
                        listados = Adicionar(dialogos, editor);
                        editor.Close();
                    });
                    Editar(lista, agrupamento);

                    // Both sides are sorted because the order of the search rows is not part of
                    // the check.
                    Assert.Equal(esperados.OrderBy(d => d), listados.OrderBy(d => d));
                }
            });
        }

        /// <summary>Closing the editor asks only when something changed; Yes closes and undoes the changes, No keeps it open.</summary>
        [Theory]
        [InlineData(false, false, DialogResult.Yes, false)]
        [InlineData(false, true, DialogResult.Yes, false)]
        [InlineData(false, true, DialogResult.No, true)]
        [InlineData(true, true, DialogResult.Yes, false)]
        [InlineData(true, true, DialogResult.No, true)]
        public void FecharComAlteracoesPergunta(bool campanha, bool alterar, DialogResult resposta, bool continuaAberto)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    var lista = AbrirLista(programa, campanha);
                    var grid = Grade(lista);
                    var original = campanha ? "Protetores solares" : "Genéricos";
                    var aberto = false;

                    Editor(dialogos, editor =>
                    {
                        if (alterar)
                            Descricao(editor).Text = "Alterado sem salvar";
                        // The first close uses the answer under test and the editor's visibility
                        // is recorded right after it; the second close answers Yes so the editor
                        // is gone before the test ends.
                        programa.Robo.Resposta = resposta;
                        editor.Close();
                        aberto = editor.Visible;
                        programa.Robo.Resposta = DialogResult.Yes;
                        editor.Close();
                    });
                    Editar(lista, original);

                    // Only the first message is checked, since the second close can ask again;
                    // with no change nothing is asked.
                    Assert.Equal(alterar ? new[] { Pergunta } : new string[0], programa.Robo.Mensagens.Take(1));
                    Assert.Equal(continuaAberto, aberto);
                    // The focused row still has its original description, so closing never stored
                    // the typed text.
                    Assert.Equal(original, ((AgrupamentoProdutoViewModel)grid.GetFocusedRow()).Descricao);
                }
            });
        }

        /// <summary>What a save that breaks a rule says; the editor stays open and nothing is stored.</summary>
        [Theory]
        [InlineData(false, "", "Analgésicos", SituacaoAgrupamentoProduto.Ativo, "É necessário preencher o campo de descrição.")]
        [InlineData(false, "Sem itens", null, SituacaoAgrupamentoProduto.Ativo, "É necessário inserir pelo menos 1 item no agrupamento.")]
        [InlineData(false, "Novo inativo", "Analgésicos", SituacaoAgrupamentoProduto.Inativo, "Não é possível registrar um novo agrupamento de produtos com a situação Inativo")]
        [InlineData(false, "genéricos", "Analgésicos", SituacaoAgrupamentoProduto.Ativo, "Já existe um agrupamento com esta descrição.")]
        [InlineData(true, "Sem itens", null, SituacaoAgrupamentoProduto.Ativo, "Adicione ao menos um item ao agrupamento. / Não foi possível salvar os dados do agrupamento no servidor.")]
        public void SalvarSemDescricaoOuItens(bool campanha, string descricao, string item, SituacaoAgrupamentoProduto situacao, string mensagens)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                using (var dialogos = new Dialogos())
                {
                    var lista = AbrirLista(programa, campanha);
                    var grid = Grade(lista);
                    var quantidade = grid.RowCount;
                    var aberto = false;

                    Editor(dialogos, editor =>
                    {
                        Descricao(editor).Text = descricao;
                        Tipo(editor).EditValue = TipoAgrupamentoProduto.ProdutoCategoria;
                        // Picking Inativo on a new agrupamento triggers the rule in the third data
                        // row.
                        Ui.Controles<LookUpEditCustom>(editor).First(t => t.Name == "SituacaoLookUpEditCustom").EditValue = situacao;
                        // A null item leaves the agrupamento empty, which triggers the
                        // missing-items message.
                        if (item != null)
                            Adicionar(dialogos, editor, item);
                        Salvar(programa, editor);
                        // Visibility is read right after the failed save; the following Close then
                        // asks Pergunta because there are unsaved changes, which is why it ends
                        // the expected message text.
                        aberto = editor.Visible;
                        editor.Close();
                    });
                    Botao(lista, "Novo").PerformClick();
                    // After the editor returns, the list is reloaded and polled so the row count
                    // reflects what the server has stored.
                    Botao(lista, "Atualizar").PerformClick();
                    Ui.Esperar(() => grid.RowCount > 0);

                    // In the campanha case the save shows two messages, its own rule text and a
                    // server failure, both before the close question.
                    Assert.Equal(mensagens + " / " + Pergunta, string.Join(" / ", programa.Robo.Mensagens));
                    Assert.True(aberto);
                    // An unchanged row count shows the failed save stored nothing.
                    Assert.Equal(quantidade, grid.RowCount);
                }
            });
        }

        /// <summary>
        /// Logs in and opens the list of agrupamentos (de campanha or de faturamento) inside the main window, as its ribbon button
        /// does (a screen is an MDI child of the main window, so that window shows first); waits for the list.
        /// </summary>
        private static Form AbrirLista(Programa programa, bool campanha)
        {
            // The login must succeed before any screen is resolved or opened.
            Assert.True(programa.Entrar("admin", "admin"));
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            var lista = campanha ? programa.Abrir<AgrupamentoProdutoCampanhaPresenter>() : programa.Abrir<AgrupamentoProdutoFaturamentoPresenter>();
            // Waits for the first rows so tests can count and find existing agrupamentos.
            Ui.Esperar(() => Grade(lista).RowCount > 0);
            return lista;
        }

        /// <summary>What the user does the next time the editor shows.</summary>
        private static void Editor(Dialogos dialogos, Action<EditarAgrupamentoProdutoView> acao) => dialogos.Quando(acao);

        private static void Editar(Form lista, string descricao)
        {
            var grid = Grade(lista);
            // Single throws if no row or more than one row has this description, so descriptions
            // used here must be unique in the list.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((AgrupamentoProdutoViewModel)grid.GetRow(h)).Descricao == descricao);
            Botao(lista, "Editar").PerformClick();
        }

        /// <summary>Clicks "Adicionar itens"; in the search that opens, ticks the rows with these descriptions and applies. Gives what the search listed.</summary>
        private static List<string> Adicionar(Dialogos dialogos, EditarAgrupamentoProdutoView editor, params string[] descricoes)
        {
            var listados = new List<string>();
            // The search handler is queued before the editor's "Adicionar itens" click below,
            // which is what shows the dialog.
            dialogos.Quando<SelecaoRegistrosGenericosView>(dialogo =>
            {
                // the search runs when the dialog shows (after a pause for typing): the grid says "Carregando..." until it has the rows
                var grid = Grade(dialogo);
                Ui.Processar(100);
                Ui.Esperar(() => !Ui.Controles<Label>(dialogo).Any(l => l.Visible && l.Text == "Carregando..."));
                foreach (var h in Enumerable.Range(0, grid.RowCount))
                {
                    var linha = grid.GetRow(h);
                    // A grid row is either a wrapper with a Registro property or the record
                    // itself; reflection reads Descricao from whichever it is.
                    var registro = linha.GetType().GetProperty("Registro")?.GetValue(linha) ?? linha;
                    var descricao = (string)registro.GetType().GetProperty("Descricao").GetValue(registro);
                    listados.Add(descricao);
                    // Every listed description is recorded, but only the requested ones are
                    // ticked.
                    if (descricoes.Contains(descricao))
                        grid.SelectRow(h);
                }

                // Applying the selection closes the search and adds the ticked rows to the
                // editor's items.
                Botao(dialogo, "(F2) Selecionar").PerformClick();
            });
            Botao(editor, "Adicionar itens").PerformClick();
            return listados;
        }

        /// <summary>Ticks the item's row in the editor and clicks "Remover selecionados" (the Robo answers the question).</summary>
        private static void Remover(EditarAgrupamentoProdutoView editor, string descricao)
        {
            var grid = Grade(editor);
            // Single throws unless exactly one item in the editor has this description.
            grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => ((ItemAgrupamentoProdutoViewModel)grid.GetRow(h)).Descricao == descricao));
            Botao(editor, "Remover selecionados (Del)").PerformClick();
        }

        /// <summary>Clicks "(F12) Salvar" and waits until the editor closes or the program says something.</summary>
        private static void Salvar(Programa programa, Form editor)
        {
            // The message count is taken before the click so a message shown by this save can be
            // told apart from earlier ones.
            var mensagens = programa.Robo.Mensagens.Count;
            // The first tool strip item whose text contains "Salvar" is clicked.
            Ui.Controles<ToolStrip>(editor).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text.Contains("Salvar")).PerformClick();
            // Returns either when a valid save closes the editor or when a rule message is shown
            // and the editor stays open.
            Ui.Esperar(() => !editor.Visible || programa.Robo.Mensagens.Count > mensagens);
        }

        /// <summary>
        /// Uses the first GridControl found on the form and assumes its MainView is a GridView.
        /// </summary>
        private static GridView Grade(Control form) => (GridView)Ui.Controles<GridControl>(form).First().MainView;

        private static SimpleButton Botao(Control form, string texto) => Ui.Controles<SimpleButton>(form).First(b => b.Text == texto);

        private static TextEditCustom Descricao(Form editor) => Ui.Controles<TextEditCustom>(editor).First(t => t.Name == "DescricaoTextEditCustom");

        private static LookUpEditCustom Tipo(Form editor) => Ui.Controles<LookUpEditCustom>(editor).First(t => t.Name == "TipoLookUpEditCustom");

        private static AgrupamentoProdutoViewModel Registro(GridView grid, string descricao) =>
            Enumerable.Range(0, grid.RowCount).Select(h => (AgrupamentoProdutoViewModel)grid.GetRow(h)).Single(a => a.Descricao == descricao);

        /// <summary>
        /// Ids are sorted ascending so they can be compared with fixed arrays such as { 1, 2 }.
        /// </summary>
        private static int[] Referencias(AgrupamentoProdutoViewModel agrupamento) => agrupamento.Itens.Select(i => i.ReferenciaId).OrderBy(i => i).ToArray();
    }
}
