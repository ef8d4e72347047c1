using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Tests.Pagamentos
{
    /// <summary>
    /// What a user does on these screens that the harness does not reach: the designer's controls, an editor's button,
    /// a double click on a grid, and dialogs that a presenter shows more than once (the Robo answers a form only once)
    /// or that are no XtraForm of the program (the stand-in's text preview, the file dialog).
    /// </summary>
    internal static class Tela
    {
        /// <summary>
        /// Public is included so the lookup works however the member is declared.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static Exception _erro;

        /// <summary>A click on the editor's button of that kind (the first one when none is given).</summary>
        public static void Clicar(ButtonEdit editor, ButtonPredefines? tipo = null)
        {
            // First throws when the editor has no button of that kind.
            var botao = editor.Properties.Buttons.Cast<EditorButton>().First(b => tipo == null || b.Kind == tipo);
            typeof(TextEdit).GetMethod("OnEditorButtonClick", Privado).Invoke(editor, new object[] { botao, default(System.Drawing.Rectangle), default(System.Drawing.Point) });
        }

        public static void DuploClique(BaseView grade) => typeof(BaseView).GetMethod("RaiseDoubleClick", Privado).Invoke(grade, new object[] { EventArgs.Empty });

        public static void Tecla(BaseView grade, Keys tecla) => typeof(BaseView).GetMethod("RaiseKeyDown", Privado).Invoke(grade, new object[] { new KeyEventArgs(tecla) });

        /// <summary>Opens a screen as its ribbon button does, in the main window (the MDI parent the screens are shown in).</summary>
        public static T Abrir<TPresenter, T>(Programa programa) where T : Form
        {
            // The main window is shown first, so the screen has its MDI parent when it opens.
            var principal = (Form)programa.Resolver<Views.Principal.IPrincipalView>();
            principal.Show();
            return (T)programa.Abrir<TPresenter>();
        }

        /// <summary>
        /// Handles run 0 to RowCount - 1. First throws when no row matches.
        /// </summary>
        public static int Linha<T>(ColumnView grade, Func<T, bool> qual) => Enumerable.Range(0, grade.RowCount).First(h => qual((T)grade.GetRow(h)));

        /// <summary>
        /// Answers the next form of that type that shows (and matches), once (or each time: sempre), while the returned object lives. Unlike a Robo step,
        /// the answer runs with the timer stopped, so the dialogs it opens in turn can be answered too. An error closes the dialog
        /// and is rethrown by SemErros.
        /// </summary>
        public static IDisposable AoAbrir<T>(Action<T> acao, Func<T, bool> qual = null, bool sempre = false) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's loop.
            // That is what lets it answer a form opened by a blocking click.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (qual == null || qual(f)));
                if (form == null)
                {
                    return;
                }

                // If the timer kept running while acao sits in a nested modal loop, it would tick
                // again and find this same form still visible.
                timer.Stop();
                try
                {
                    acao(form);
                }
                catch (Exception erro)
                {
                    // Only the first error is kept. Closing the form lets the blocked modal call
                    // return instead of hanging.
                    _erro = _erro ?? erro;
                    form.Close();
                }

                // Without sempre, the answer fires once, even if another matching form appears
                // later.
                if (sempre)
                {
                    timer.Start();
                }
            };
            timer.Start();
            // Disposing the timer stops it, so an unanswered wait ends with the using block.
            return timer;
        }

        public static void SemErros()
        {
            // _erro is static: an error not collected here is reported by the next SemErros call.
            // It is cleared before rethrowing.
            var erro = _erro;
            _erro = null;
            if (erro != null)
            {
                // Rethrowing this way keeps the stack trace from inside acao.
                ExceptionDispatchInfo.Capture(erro).Throw();
            }
        }

        /// <summary>Clicks what opens a pesquisa, then ticks the row that matches (when its rows have come) and confirms.</summary>
        public static void Pesquisar(Action clique, Func<object, bool> linha)
        {
            using (AoAbrir<SelecaoRegistrosGenericosView>(dialogo =>
            {
                var grade = Ui.Campo<GridView>(dialogo, "RegistrosGridView");
                // The pesquisa's rows arrive after the dialog opens, so wait for the matching one
                // before looking it up.
                Ui.Esperar(() => Enumerable.Range(0, grade.RowCount).Any(h => linha(grade.GetRow(h))));
                var h0 = Linha<object>(grade, linha);
                grade.FocusedRowHandle = h0;
                grade.SelectRow(h0);
                Ui.Campo<SimpleButton>(dialogo, "AplicarSimpleButton").PerformClick();
            }))
            {
                clique();
            }

            SemErros();
        }

        public static void Pesquisar(SearchButtonEditCustom campo, Func<object, bool> linha) =>
            Pesquisar(() => Clicar(Ui.Campo<ButtonEditCustom>(campo, "_buttonEdit"), ButtonPredefines.Search), linha);
    }
}
