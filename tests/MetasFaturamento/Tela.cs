using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GestaoMetas.Tests.MetasFaturamento
{
    /// <summary>What a user does on the metas de faturamento screens: click a grid row or cell, click a bar, menu or accordion item.</summary>
    internal static class Tela
    {
        /// <summary>
        /// OnClick, OnMouseUp and OnMouseDoubleClick are protected instance members, so GetMethod
        /// needs NonPublic to find them.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// First throws when no control of type T has that name, so a renamed control fails the
        /// test at this point.
        /// </summary>
        public static T Campo<T>(Control form, string nome) where T : Control => Ui.Controles<T>(form).First(c => c.Name == nome);

        public static void Botao(Control form, string nome) => Campo<Button>(form, nome).PerformClick();

        /// <summary>
        /// The cast throws if the grid's MainView is not a GridView.
        /// </summary>
        public static GridView Grade(Control form, string nome) => (GridView)Ui.Controles<GridControl>(form).First(g => g.Name == nome).MainView;

        private static DataGridView Interna(Control form, string grade) => Ui.Interna(Grade(form, grade));

        /// <summary>A left click on a row: the row gets the focus, then the grid's Click runs.</summary>
        public static void ClicarLinha(Control form, string grade, int linha)
        {
            // The row is focused before Click runs, so the grid's Click handlers read this row as
            // the current one.
            Grade(form, grade).FocusedRowHandle = linha;
            // Click is raised on the inner DataGridView, where the screen's handlers are attached,
            // without any real mouse input.
            typeof(Control).GetMethod("OnClick", Privado).Invoke(Interna(form, grade), new object[] { EventArgs.Empty });
        }

        public static void DuploClique(Control form, string grade, int linha)
        {
            ClicarLinha(form, grade, linha);
            // Two clicks at (5, 5) with the left button, after the single click that focuses the
            // row.
            typeof(Control).GetMethod("OnMouseDoubleClick", Privado).Invoke(Interna(form, grade), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        /// <summary>Types a value into a cell of a row, as the cell's editor commits it.</summary>
        public static void Digitar(Control form, string grade, int linha, string campo, string texto) =>
            Ui.Digitar(Grade(form, grade), linha, Grade(form, grade).Columns.First(c => c.FieldName == campo), texto);

        /// <summary>Ticks the row with that description (once the dialog has listed its records) and applies.</summary>
        public static void Selecionar(Form dialogo, string descricao)
        {
            var grade = Grade(dialogo, "RegistrosGridControl");
            // The dialog's records can arrive after it opens, so this waits until the described
            // row is listed.
            Ui.Esperar(() => Enumerable.Range(0, grade.RowCount).Any(i => Descricao(grade.GetRow(i)) == descricao));
            var linha = Enumerable.Range(0, grade.RowCount).First(i => Descricao(grade.GetRow(i)) == descricao);
            grade.FocusedRowHandle = linha;
            // Selecting the row is what ticks it; focus alone does not.
            grade.SelectRow(linha);
            Botao(dialogo, "AplicarSimpleButton");
        }

        private static string Descricao(object linha)
        {
            // A row is either a wrapper exposing Registro or the record itself, so the row is the
            // fallback.
            var registro = linha.GetType().GetProperty("Registro")?.GetValue(linha) ?? linha;
            return (string)registro.GetType().GetProperty("Descricao").GetValue(registro);
        }

        /// <summary>A click on a bar, ribbon or popup menu item of a form.</summary>
        public static void Clicar(Control form, string item) => Ui.Campo<BarItem>(form, item).PerformClick();

        /// <summary>A right click on a grid: the screen's popup menu shows the options for it.</summary>
        public static void ClicarDireito(Control form, string grade) =>
            typeof(Control).GetMethod("OnMouseUp", Privado).Invoke(Ui.Controles<GridControl>(form).First(g => g.Name == grade), new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });

        /// <summary>
        /// A dialog step that, when it fails, closes its dialog (cancelled) instead of leaving it open for ever;
        /// the failure is thrown again by Verificar, after the click that opened the dialog.
        /// </summary>
        public static Action<T> Passo<T>(Action<T> acao) where T : Form => form =>
        {
            try
            {
                acao(form);
            }
            catch (Exception e)
            {
                // Only the first failure is kept, and later ones are dropped until Verificar runs.
                Falha = Falha ?? e;
                // Cancel makes the call that showed the dialog modally return.
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
        };

        private static Exception Falha;

        public static void Verificar()
        {
            var falha = Falha;
            // Falha is static and shared by every test, so it is cleared before it is thrown to
            // keep it out of the next test.
            Falha = null;
            if (falha != null)
            {
                // Rethrowing this way keeps the failure's original stack trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(falha).Throw();
            }
        }

        /// <summary>A click on an accordion element's header.</summary>
        public static void ClicarElemento(Control form, string elemento) =>
            typeof(AccordionControlElement).GetMethod("OnClick", Privado).Invoke(Ui.Campo<AccordionControlElement>(form, elemento), null);
    }

    /// <summary>
    /// Answers one dialog that the harness's Robo can't: one shown again (the same form a second time) or one opened
    /// from inside a Robo step (Mono does not run a timer's Tick again while it is still running).
    /// </summary>
    internal sealed class Vigia : IDisposable
    {
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and can touch the forms
        /// directly.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 50 };

        public static Vigia Quando<T>(Func<T, bool> condicao, Action<T> acao) where T : Form
        {
            var vigia = new Vigia();
            vigia._timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && condicao(f));
                if (form == null) return;
                // The timer stops before the step runs, so the step acts on only one showing even
                // while a modal dialog it opens keeps it running.
                vigia._timer.Stop();
                Tela.Passo(acao)(form);
            };
            vigia._timer.Start();
            return vigia;
        }

        public void Dispose() => _timer.Dispose();
    }
}
