using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using GestaoMetas.Presenters.Definicao.MetaCampanha;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Principal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winforms.CustomControls;
using static GestaoMetas.Tests.Infra.Ui;

namespace GestaoMetas.Tests.Campanhas
{
    /// <summary>What a user does on the metas de campanha screens, beyond the shared harness.</summary>
    internal static class Tela
    {
        /// <summary>
        /// Both flags are needed: NonPublic alone, without Instance or Static, matches no member at
        /// all.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Opens Metas de campanha inside the main window, as the ribbon button does, and waits for the list.</summary>
        public static Form Abrir(Programa programa)
        {
            Xunit.Assert.True(programa.Entrar("admin", "admin"));
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            var view = programa.Abrir<MetaCampanhaPresenter>();
            // The list can fill before the screen enables its tool bar again, so both conditions
            // are awaited before a test clicks anything.
            Ui.Esperar(() => Grade(view, "MetasCampanhaGridControl").RowCount > 0 && BotaoHabilitado(view, "Editar"));
            return view;
        }

        /// <summary>A click on a tool bar button, or on an item of one of its drop-down menus.</summary>
        public static void Clicar(Form form, string botao) => BotaoBarra(form, botao).PerformClick();

        /// <summary>Whether the form's bar item with this caption is enabled (the screens disable their tool bar while they load).</summary>
        public static bool BotaoHabilitado(Form form, string botao) =>
            form.GetType().GetFields(Privado).Select(f => f.GetValue(form)).OfType<BarItem>().First(i => i.Caption == botao).Enabled;

        /// <summary>
        /// Matches the exact text, including items nested in drop-down menus. First throws if no
        /// item on any tool strip has that text.
        /// </summary>
        private static ToolStripItem BotaoBarra(Form form, string botao) =>
            Ui.Controles<ToolStrip>(form).SelectMany(s => Itens(s.Items)).First(i => i.Text == botao);

        /// <summary>
        /// Depth first: each item comes before its own sub-items, at any depth of nesting.
        /// </summary>
        private static IEnumerable<ToolStripItem> Itens(ToolStripItemCollection itens)
        {
            foreach (ToolStripItem item in itens)
            {
                yield return item;
                // Only drop-down items carry sub-items. Separators and plain buttons are returned
                // on their own.
                if (item is ToolStripDropDownItem menu)
                {
                    foreach (var sub in Itens(menu.DropDownItems))
                    {
                        yield return sub;
                    }
                }
            }
        }

        /// <summary>Fills the faixa's final value and payment and clicks Adicionar.</summary>
        public static void Faixa(Form editor, decimal final, decimal pagamento)
        {
            // The values go straight to EditValue as decimals, so the editors' masks and key
            // handling are not exercised.
            Controle<TextEditCustom>(editor, "MetaFinalTextEditCustom").EditValue = final;
            Controle<TextEditCustom>(editor, "ValorPagamentoTextEditCustom").EditValue = pagamento;
            Controle<SimpleButton>(editor, "AdicionarFaixaSimpleButton").PerformClick();
        }

        /// <summary>A click on the header of the editor's tab whose caption starts with this text.</summary>
        public static void Aba(Form editor, string texto)
        {
            // The field name must match the designer's field. GetField returns null otherwise, and
            // the cast then fails.
            var abas = (TabbedControlGroup)editor.GetType().GetField("GeralTabbedControlGroup", Privado).GetValue(editor);
            abas.SelectedTabPage = abas.TabPages.OfType<LayoutControlGroup>().First(p => p.Text.StartsWith(texto));
            Ui.Processar(100);
        }

        /// <summary>A click on the search (magnifier) button of a SearchButtonEditCustom.</summary>
        public static void Pesquisar(Control busca)
        {
            var editor = Ui.Controles<ButtonEdit>(busca).First();
            var botoes = editor.Properties.Buttons.Cast<EditorButton>().ToList();
            // Counts the visible buttons listed after the search button. If there is no search
            // button, FindIndex gives -1 and every visible button is counted.
            var aDireita = botoes.Skip(botoes.FindIndex(b => b.Kind == ButtonPredefines.Search) + 1).Count(b => b.Visible);
            // Each counted button moves the point 20 px left of the editor's right edge. Example:
            // width 200 and one such button gives x = 200 - 6 - 20 = 174.
            var args = new MouseEventArgs(MouseButtons.Left, 1, editor.Width - 6 - 20 * aDireita, editor.Height - 8, 0);
            // Sent in the order a real click produces them.
            foreach (var evento in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // Invoke on Control's protected virtual method dispatches virtually, so the
                // editor's own overrides run.
                typeof(Control).GetMethod(evento, Privado).Invoke(editor, new object[] { args });
            }
        }

        /// <summary>A double click on a row of a grid (the row is focused first, as the click does).</summary>
        public static void DuploClique(GridView grade, int linha)
        {
            grade.FocusedRowHandle = linha;
            var interna = Interna(grade);
            // Aims at the centre of the cell in the first visible column. First throws if every
            // column is hidden.
            var celula = interna.GetCellDisplayRectangle(interna.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, linha, false);
            // A click count of 2 is what marks the event as a double click.
            var args = new MouseEventArgs(MouseButtons.Left, 2, celula.X + celula.Width / 2, celula.Y + celula.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseDoubleClick", Privado).Invoke(interna, new object[] { args });
        }

        /// <summary>A key pressed on a row of a grid.</summary>
        public static void Tecla(GridView grade, int linha, Keys tecla)
        {
            grade.FocusedRowHandle = linha;
            // The row is focused first, so the key acts on that row.
            typeof(Control).GetMethod("OnKeyDown", Privado).Invoke(Interna(grade), new object[] { new KeyEventArgs(tecla) });
        }

        /// <summary>In a selection dialog: waits for the rows with these descriptions (the dialog's search answers late), ticks them, and applies.</summary>
        public static void Marcar(SelecaoRegistrosGenericosView dialogo, params string[] descricoes)
        {
            var grade = (GridView)Ui.Controles<GridControl>(dialogo).First().MainView;
            // Every wanted description must be present before any row is ticked; otherwise a late
            // answer would leave some unticked.
            Ui.Esperar(() => descricoes.All(d => Descricoes(grade).Contains(d)));
            // Read again after the wait, because the rows may have changed while waiting.
            var linhas = Descricoes(grade);
            // Every row with a wanted description is ticked, duplicates included.
            foreach (var h in Enumerable.Range(0, linhas.Count).Where(h => descricoes.Contains(linhas[h])))
            {
                grade.FocusedRowHandle = h;
                grade.SelectRow(h);
            }

            // The caption is matched exactly, shortcut prefix included.
            Ui.Controles<SimpleButton>(dialogo).First(b => b.Text == "(F2) Selecionar").PerformClick();
        }

        private static List<string> Descricoes(GridView grade) => Enumerable.Range(0, grade.RowCount).Select(h =>
        {
            var linha = grade.GetRow(h);
            // Rows that wrap their record in a Registro property are unwrapped. Other rows are
            // read directly. Each record must have a string Descricao.
            var registro = linha.GetType().GetProperty("Registro")?.GetValue(linha) ?? linha;
            return (string)registro.GetType().GetProperty("Descricao").GetValue(registro);
        }).ToList();
    }
}
