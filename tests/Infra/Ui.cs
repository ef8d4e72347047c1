using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;

namespace GestaoMetas.Tests.Infra
{
    /// <summary>Runs a test's body on a thread of its own with a WinForms message loop, and answers the modal dialogs it opens, as a user would.</summary>
    public static class Ui
    {
        // Mono's WindowsFormsSynchronizationContext posts every awaited continuation to the thread that first created it,
        // so every test that shows a form runs on this one thread.
        private static readonly BlockingCollection<Action> Fila = new BlockingCollection<Action>();

        /// <summary>
        /// All tests share one STA background thread, so it never keeps the process alive. The
        /// pt-BR culture sets how numbers and dates are read and written.
        /// </summary>
        static Ui()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                foreach (var acao in Fila.GetConsumingEnumerable())
                {
                    acao();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Executar(Action corpo)
        {
            // The error is caught on the UI thread and rethrown on the test thread with its
            // original stack.
            Exception erro = null;
            using (var fim = new ManualResetEventSlim())
            {
                Fila.Add(() =>
                {
                    // Finalizers are held from before the body until every form has been disposed.
                    var finalizadores = Finalizadores.Reter();
                    try
                    {
                        corpo();
                    }
                    catch (Exception e)
                    {
                        erro = e;
                    }
                    finally
                    {
                        // ToList is needed because disposing a form changes OpenForms.
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            form.Dispose();
                        }

                        finalizadores.Liberar();
                        fim.Set();
                    }
                });
                fim.Wait();
            }

            if (erro != null)
            {
                ExceptionDispatchInfo.Capture(erro).Throw();
            }
        }

        /// <summary>Pumps messages until the condition holds (an awaited call has come back, a screen has filled); false, or an error when obrigatorio, if it never does.</summary>
        public static bool Esperar(Func<bool> condicao, int segundos = 15, bool obrigatorio = true)
        {
            var limite = DateTime.Now.AddSeconds(segundos);
            // A condition that already holds returns without pumping.
            while (!condicao())
            {
                if (DateTime.Now > limite)
                {
                    if (!obrigatorio)
                    {
                        return false;
                    }

                    throw new TimeoutException("A condição esperada não aconteceu.");
                }

                Bombear();
                Thread.Sleep(20);
            }

            return true;
        }

        /// <summary>Lets pending messages and awaited calls run for a moment.</summary>
        public static void Processar(int milissegundos = 300)
        {
            var limite = DateTime.Now.AddMilliseconds(milissegundos);
            while (DateTime.Now < limite)
            {
                Bombear();
                Thread.Sleep(10);
            }
        }

        // WinForms messages, and the WPF dispatcher that DebounceDispatcher's timers post to (Mono does not pump it inside a WinForms loop).
        private static void Bombear()
        {
            Application.DoEvents();
            var frame = new DispatcherFrame();
            // At SystemIdle priority the frame ends only after everything queued at a higher
            // priority has run.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => frame.Continue = false));
            Dispatcher.PushFrame(frame);
        }

        /// <summary>A control (or bar item) of a form, by the name its designer gives it.</summary>
        public static T Campo<T>(object dono, string nome) => (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dono);

        /// <summary>
        /// Throws InvalidOperationException when no control of that type has the name.
        /// </summary>
        public static T Controle<T>(Control raiz, string nome) where T : Control => Controles<T>(raiz).First(c => c.Name == nome);

        public static GridView Grade(Control raiz, string nome) => (GridView)Controle<GridControl>(raiz, nome).MainView;

        public static List<T> Linhas<T>(GridView grade) => Enumerable.Range(0, grade.RowCount).Select(h => (T)grade.GetRow(h)).ToList();

        /// <summary>The DataGridView that shows a grid view's rows.</summary>
        public static DataGridView Interna(GridView grade) => (DataGridView)typeof(GridView).GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grade);

        /// <summary>Types a text into a cell of a row, as the cell's editor commits it.</summary>
        public static void Digitar(GridView grade, int linha, GridColumn coluna, string texto)
        {
            grade.FocusedRowHandle = linha;
            var interna = Interna(grade);
            // The cell's column is found by its Tag, which holds the GridColumn.
            interna.CurrentCell = interna[interna.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == coluna).Index, linha];
            interna.BeginEdit(true);
            interna.EditingControl.Text = texto;
            // EndEdit commits the text to the row.
            interna.EndEdit();
        }

        /// <summary>
        /// Depth-first, with each parent before its children and children in Controls order. First
        /// and Last depend on this order.
        /// </summary>
        public static IEnumerable<T> Controles<T>(Control raiz) where T : Control
        {
            foreach (Control filho in raiz.Controls)
            {
                if (filho is T achado)
                {
                    yield return achado;
                }

                foreach (var neto in Controles<T>(filho))
                {
                    yield return neto;
                }
            }
        }
    }
}
