using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Genericos;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Tests.Pagamentos
{
    /// <summary>What a user does on these screens that the harness does not cover: the designer's controls, an editor's button, a pick in a pesquisa, the file dialog.</summary>
    internal static class Tela
    {
        public static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dono);

        /// <summary>A click on the editor's button of that kind (the first one when none is given).</summary>
        public static void Clicar(ButtonEdit editor, ButtonPredefines? tipo = null)
        {
            var botao = editor.Properties.Buttons.Cast<EditorButton>().First(b => tipo == null || b.Kind == tipo);
            typeof(TextEdit).GetMethod("OnEditorButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(editor, new object[] { botao, default(System.Drawing.Rectangle), default(System.Drawing.Point) });
        }

        public static void Pesquisar(SearchButtonEditCustom campo) => Clicar(Campo<ButtonEditCustom>(campo, "_buttonEdit"), ButtonPredefines.Search);

        /// <summary>In a pesquisa dialog: waits for its rows, ticks the row that matches and confirms.</summary>
        public static void Escolher(SelecaoRegistrosGenericosView dialogo, Func<object, bool> linha)
        {
            var grade = Campo<GridView>(dialogo, "RegistrosGridView");
            Ui.Esperar(() => Enumerable.Range(0, grade.RowCount).Any(h => linha(grade.GetRow(h))));
            var h0 = Enumerable.Range(0, grade.RowCount).First(h => linha(grade.GetRow(h)));
            grade.FocusedRowHandle = h0;
            grade.SelectRow(h0);
            Campo<SimpleButton>(dialogo, "AplicarSimpleButton").PerformClick();
        }

        private static Exception _erro;

        /// <summary>
        /// Runs a dialog's script once the Robo's step that found the dialog has returned: the Robo's timer does not tick again
        /// while a step runs, so a pesquisa the script opened from inside the step would go unanswered.
        /// </summary>
        public static void Roteiro(Form dialogo, Action roteiro)
        {
            dialogo.BeginInvoke((Action)(() =>
            {
                try
                {
                    roteiro();
                }
                catch (Exception e)
                {
                    _erro = _erro ?? e;
                    if (dialogo.Visible && dialogo.Modal)
                    {
                        dialogo.DialogResult = DialogResult.Abort;
                    }
                }
            }));
        }

        /// <summary>Rethrows the first error a script met.</summary>
        public static void SemErros()
        {
            var erro = _erro;
            _erro = null;
            if (erro != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro).Throw();
            }
        }

        /// <summary>Answers, once, the next form that matches (dialogs the Robo does not know by type: the stand-in's text preview, the file dialog).</summary>
        public static IDisposable Responder(Func<Form, bool> qual, Action<Form> acao)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && qual(f));
                if (form == null)
                {
                    return;
                }

                timer.Stop();
                acao(form);
            };
            timer.Start();
            return timer;
        }

        public static void Foto(string nome)
        {
            Ui.Processar(500);
            Process.Start("import", "-window root /tmp/" + nome + ".png").WaitForExit();
        }
    }
}
