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
    public class AgrupamentosTests : IClassFixture<ApiMetas>
    {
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
                {
                    Assert.True(programa.Entrar("admin", "admin"));
                    var lista = Abrir<AgrupamentoProdutoFaturamentoPresenter>(programa);
                    var grid = Grade(lista);
                    Ui.Esperar(() => grid.RowCount == 3);

                    programa.Robo.QuandoAbrir<EditarAgrupamentoProdutoView>(editor =>
                    {
                        Descricao(editor).Text = "Analgésicos e antibióticos";
                        Tipo(editor).EditValue = TipoAgrupamentoProduto.ProdutoCategoria;
                        Selecionar(programa, "Analgésicos", "Antibióticos");
                        Botao(editor, "Adicionar itens").PerformClick();
                        Salvar(editor);
                    });
                    Botao(lista, "Novo").PerformClick();
                    Ui.Esperar(() => grid.RowCount == 4);

                    var novo = Registro(grid, "Analgésicos e antibióticos");
                    Assert.Equal(TipoAgrupamentoProduto.ProdutoCategoria, novo.Tipo);
                    Assert.Equal(new[] { 1, 2 }, novo.Itens.Select(i => i.ReferenciaId).OrderBy(i => i));
                    Assert.Empty(programa.Robo.Mensagens);
                }
            });
        }

        /// <summary>Opens the screen inside the main window, as its ribbon button does (a screen is an MDI child of the main window).</summary>
        private static Form Abrir<TPresenter>(Programa programa)
        {
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            return programa.Abrir<TPresenter>();
        }

        private static GridView Grade(Control form) => (GridView)Ui.Controles<GridControl>(form).First().MainView;

        private static SimpleButton Botao(Control form, string texto) => Ui.Controles<SimpleButton>(form).First(b => b.Text == texto);

        private static TextEditCustom Descricao(EditarAgrupamentoProdutoView editor) => Ui.Controles<TextEditCustom>(editor).First(t => t.Name == "DescricaoTextEditCustom");

        private static LookUpEditCustom Tipo(EditarAgrupamentoProdutoView editor) => Ui.Controles<LookUpEditCustom>(editor).First(t => t.Name == "TipoLookUpEditCustom");

        private static AgrupamentoProdutoViewModel Registro(GridView grid, string descricao) =>
            Enumerable.Range(0, grid.RowCount).Select(h => (AgrupamentoProdutoViewModel)grid.GetRow(h)).Single(a => a.Descricao == descricao);

        private static void Salvar(Form editor)
        {
            Ui.Controles<ToolStrip>(editor).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text.Contains("Salvar")).PerformClick();
            Ui.Esperar(() => !editor.Visible, 15, false);
        }

        /// <summary>The next selection dialog: waits for its rows, ticks the ones with these descriptions, and applies.</summary>
        private static void Selecionar(Programa programa, params string[] descricoes)
        {
            programa.Robo.QuandoAbrir<SelecaoRegistrosGenericosView>(dialogo =>
            {
                var grid = Grade(dialogo);
                Ui.Esperar(() => grid.RowCount > 0);
                foreach (var h in Enumerable.Range(0, grid.RowCount))
                {
                    var linha = grid.GetRow(h);
                    var descricao = linha.GetType().GetProperty("Registro") is var p && p != null
                        ? (string)p.PropertyType.GetProperty("Descricao").GetValue(p.GetValue(linha))
                        : (string)linha.GetType().GetProperty("Descricao").GetValue(linha);
                    if (descricoes.Contains(descricao))
                        grid.SelectRow(h);
                }

                Botao(dialogo, "(F2) Selecionar").PerformClick();
            });
        }
    }
}
