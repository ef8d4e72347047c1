using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Principal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static GestaoMetas.Tests.Infra.Ui;

namespace GestaoMetas.Tests.Usuarios
{
    /// <summary>
    /// What the Usuários and Perfis tests need beyond the harness: the registros screens reuse one edit dialog for every
    /// Novo and Editar (Robo answers each form once), and their screens are MDI children, shown only inside the main window.
    /// </summary>
    internal static class Dialogo
    {
        /// <summary>Runs the action when a dialog of type T is next shown modally, even one shown before.</summary>
        public static void QuandoAbrir<T>(Action<T> acao) where T : Form
        {
            // A Windows Forms timer still ticks while a modal dialog runs its own message loop, so
            // it finds the form after ShowDialog has blocked the caller.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible modal form matches. A reused form hidden after an earlier Novo or
                // Editar waits until it is shown again.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form != null)
                {
                    // Disposed before the action runs, so the action fires once even if it opens
                    // another modal dialog and the loop keeps ticking.
                    timer.Dispose();
                    acao(form);
                }
            };
            timer.Start();
        }

        /// <summary>Logs in as admin and opens a registros screen inside the main window, as its ribbon button does; waits for its rows.</summary>
        public static Form Abrir<TPresenter>(Programa programa)
        {
            if (!programa.Entrar("admin", "admin"))
            {
                throw new InvalidOperationException("O login de admin não foi aceito.");
            }

            ((Form)programa.Resolver<IPrincipalView>()).Show();
            var tela = programa.Abrir<TPresenter>();
            // Rows load asynchronously. An empty table never meets this condition.
            Ui.Esperar(() => Grade(tela).RowCount > 0);
            return tela;
        }

        public static GridView Grade(Control tela, string nome = "RegistrosGridControl")
        {
            return (GridView)Ui.Controles<GridControl>(tela).First(g => g.Name == nome).MainView;
        }

        public static List<T> Linhas<T>(GridView grade)
        {
            return Enumerable.Range(0, grade.RowCount).Select(h => (T)grade.GetRow(h)).ToList();
        }

        public static void Focar<T>(GridView grade, Func<T, bool> linha)
        {
            // The list index is the row handle, because Linhas reads handles 0 to RowCount - 1.
            grade.FocusedRowHandle = Linhas<T>(grade).FindIndex(r => linha(r));
        }

        /// <summary>Clicks a button of the screen, or an item of a dialog's bar, whose text contains the caption.</summary>
        public static void Clicar(Form form, string legenda)
        {
            // Buttons are searched before ToolStrip items. First throws when neither holds the
            // caption.
            var botao = Ui.Controles<Button>(form).FirstOrDefault(b => b.Text.Contains(legenda));
            if (botao != null)
            {
                botao.PerformClick();
                return;
            }

            Ui.Controles<ToolStrip>(form).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text.Contains(legenda)).PerformClick();
        }

        public static T Resultado<T>(Task<T> tarefa)
        {
            // Waits while pumping messages instead of blocking on Result, which on the UI thread
            // could stall a task that continues there.
            Ui.Esperar(() => tarefa.IsCompleted);
            return tarefa.Result;
        }
    }
}
