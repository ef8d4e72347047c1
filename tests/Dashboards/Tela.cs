using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.Principal;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Tests.Dashboards
{
    /// <summary>What a user does on the acompanhamento screens that the harness does not cover (also used by tests/Relatorios).</summary>
    internal static class Tela
    {
        /// <summary>Opens a screen as a ribbon button does, inside the main window (shown, as the program shows it after login).</summary>
        public static Form Abrir<TPresenter>(Programa programa)
        {
            ((Form)programa.Resolver<IPrincipalView>()).Show();
            // The main window is shown first, as after login, so the screen opens inside it.
            return programa.Abrir<TPresenter>();
        }

        /// <summary>A click on a bar or ribbon item of a form.</summary>
        public static void Clicar(object dono, string item) => Ui.Campo<BarItem>(dono, item).PerformClick();

        /// <summary>A click on a SearchButtonEditCustom's search button.</summary>
        public static void Pesquisar(SearchButtonEditCustom campo)
        {
            var editor = Ui.Campo<ButtonEditCustom>(campo, "_buttonEdit");
            var botao = editor.Properties.Buttons.Cast<EditorButton>().First(b => b.Kind == ButtonPredefines.Search);
            // Calls the editor's button handler directly, so no click coordinates are worked out.
            // The rectangle and point are passed empty.
            typeof(TextEdit).GetMethod("OnEditorButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(editor, new object[] { botao, default(System.Drawing.Rectangle), default(System.Drawing.Point) });
        }

        /// <summary>Focuses the first row of the grid that matches, once it shows one; its handle.</summary>
        public static int Focar(GridView grade, Func<object, bool> linha)
        {
            // First throws if no row ever matches. Rows are searched again after the wait because
            // they may have changed.
            Ui.Esperar(() => Enumerable.Range(0, grade.RowCount).Any(h => linha(grade.GetRow(h))));
            var handle = Enumerable.Range(0, grade.RowCount).First(h => linha(grade.GetRow(h)));
            grade.FocusedRowHandle = handle;
            return handle;
        }

        /// <summary>In a selection dialog: waits for its rows, clicks the one that matches (its check box too) and applies.</summary>
        public static void Escolher(SelecaoRegistrosGenericosView dialogo, Func<object, bool> linha)
        {
            var grade = Ui.Campo<GridView>(dialogo, "RegistrosGridView");
            // The matching row is focused, then ticked.
            grade.SelectRow(Focar(grade, linha));
            Ui.Campo<SimpleButton>(dialogo, "AplicarSimpleButton").PerformClick();
        }

        /// <summary>Answers the next showing of a modal dialog of type T, even one shown before (Robo answers each form once).</summary>
        public static void QuandoAbrir<T>(Action<T> acao) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Visible and Modal keep a hidden or modeless instance from being taken.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }

                // Disposed before acting, so the answer is given once. Otherwise the timer could
                // tick again while acao shows further dialogs, since ShowDialog pumps messages.
                timer.Dispose();
                acao(form);
            };
            timer.Start();
        }

        /// <summary>The result of a call made on the UI thread, pumping messages until it comes back.</summary>
        public static T Aguardar<T>(Task<T> tarefa)
        {
            // Pumps messages while waiting, because continuations posted to the UI thread would
            // never run if Result were read straight away. Result rethrows a failure wrapped in
            // AggregateException.
            Ui.Esperar(() => tarefa.IsCompleted, 30);
            return tarefa.Result;
        }
    }
}
