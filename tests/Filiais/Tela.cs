using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models;
using GestaoMetas.Presenters.Parametrizacao.Filiais;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Principal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static GestaoMetas.Tests.Infra.Ui;

namespace GestaoMetas.Tests.Filiais
{
    /// <summary>What the Filiais tests need beyond the shared harness: controls by name, the tool bar's buttons, a click on an editor's button.</summary>
    internal static class Tela
    {
        /// <summary>Opens Configurar Filiais as the ribbon button does and waits for the list of filiais.</summary>
        public static Form AbrirFiliais(Programa programa)
        {
            var principal = (Form)programa.Resolver<IPrincipalView>();
            principal.WindowState = FormWindowState.Maximized;
            // The main form is shown first, as it is when the ribbon button is clicked.
            principal.Show();
            var view = programa.Abrir<FiliaisPresenter>();
            var grade = Grade(view, "FiliaisGridControl");
            Ui.Esperar(() => grade.RowCount > 0);
            return view;
        }

        /// <summary>
        /// Opens Configurar Filiais, focuses the filial, clicks the tool bar button, takes the steps in the dialog it opens and closes the screen;
        /// gives back the filial's row as the list showed it when the dialog had closed.
        /// </summary>
        public static FilialViewModel NaFilial<TDialogo>(Programa programa, int filialId, string botao, Action<TDialogo> passos) where TDialogo : Form
        {
            var view = AbrirFiliais(programa);
            var grade = Grade(view, "FiliaisGridControl");
            var linha = Linhas<FilialViewModel>(grade).FindIndex(f => f.Id == filialId);
            grade.FocusedRowHandle = linha;
            var roteiro = new Roteiro();
            // Registered before the click, because the dialog opens from inside it.
            programa.Robo.QuandoAbrir<TDialogo>(dialogo => roteiro.Iniciar(dialogo, () => passos(dialogo)));
            Clicar(view, botao);
            roteiro.Aguardar();
            // Lets the list handle pending messages, so its row reflects what the dialog changed.
            Ui.Processar(100);
            // The row is read before the screen closes.
            var filial = (FilialViewModel)grade.GetRow(linha);
            view.Close();
            return filial;
        }

        /// <summary>The captions of the tool bar buttons the user sees.</summary>
        public static List<string> Botoes(Form view) => ItensBarra(view).Select(i => i.Text).ToList();

        /// <summary>
        /// First throws if no button has that caption.
        /// </summary>
        public static void Clicar(Form view, string botao) => ItensBarra(view).First(i => i.Text == botao).PerformClick();

        private static IEnumerable<ToolStripItem> ItensBarra(Form view) => Ui.Controles<ToolStrip>(view).SelectMany(s => s.Items.Cast<ToolStripItem>());

        /// <summary>A mouse click on one of the editor's buttons, counted from the right (0 = the last one).</summary>
        public static void ClicarBotaoEditor(TextEdit editor, int daDireita)
        {
            // Aims 6 px in from the right edge and 20 px further left per button. For example,
            // width 200 and daDireita 1 give x = 174. The y is 8 px above the bottom.
            var args = new MouseEventArgs(MouseButtons.Left, 1, editor.Width - 6 - 20 * daDireita, editor.Height - 8, 0);
            foreach (var evento in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // OnMouseDown and OnMouseUp are protected, so they are reached through reflection.
                // Both are needed for the editor to see a click.
                typeof(Control).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { args });
            }
        }
    }
}
