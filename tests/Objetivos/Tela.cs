using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace GestaoMetas.Tests.Objetivos
{
    /// <summary>
    /// What a user does on the objetivos and níveis screens. These screens reuse one edit dialog for every Novo and Editar,
    /// and Robo answers each form once: QuandoAbrir answers the next showing of the dialog, whichever form it is.
    /// </summary>
    internal static class Tela
    {
        /// <summary>
        /// Does what opens a modal dialog of type T (it returns when the dialog closes) and acts on the dialog meanwhile;
        /// a failure inside closes the dialog and is thrown here.
        /// </summary>
        public static void Dialogo<T>(Action abrir, Action<T> acao) where T : Form
        {
            Exception erro = null;
            // The timer polls every 50 ms while abrir is blocked in the dialog's modal loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Requiring Modal keeps the non-modal list screen, also of a Form type, from
                // matching.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }

                // The timer is disposed first, so acao runs once even if it shows the same type of
                // dialog again.
                timer.Dispose();
                try
                {
                    acao(form);
                }
                catch (Exception ex)
                {
                    erro = ex;
                    // Setting DialogResult on a modal form closes it, so abrir returns.
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            abrir();
            // This covers the case where the dialog never showed, so no tick fires after abrir
            // returns.
            timer.Dispose();
            if (erro != null)
            {
                ExceptionDispatchInfo.Capture(erro).Throw();
            }
        }

        /// <summary>Clicks the item of the form's tool bar whose text contains the caption.</summary>
        public static void Clicar(Form form, string legenda)
        {
            // The match is by Contains, so the first item whose text includes the caption wins.
            Ui.Controles<ToolStrip>(form).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text.Contains(legenda)).PerformClick();
        }

        /// <summary>A double click on the focused row of a grid.</summary>
        public static void ClicarDuasVezes(GridView grade)
        {
            var interna = Ui.Controles<DataGridView>(grade.GridControl).First();
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(interna, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
        }

        /// <summary>Saves the dialog and waits for it to close; when it stays open, fails with the messages the program showed.</summary>
        public static void Salvar(Form dialogo, Robo robo)
        {
            Clicar(dialogo, "Salvar");
            // The wait reports false instead of failing, so the exception below can list the
            // program's messages.
            if (!Ui.Esperar(() => !dialogo.Visible, 15, false))
            {
                throw new InvalidOperationException("O diálogo não salvou: " + string.Join(" / ", robo.Mensagens));
            }
        }
    }
}
