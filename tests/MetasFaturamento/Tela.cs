using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Tests.Infra;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GestaoMetas.Tests.MetasFaturamento
{
    /// <summary>What a user does on the metas de faturamento screens: click a grid row, click a bar or menu item.</summary>
    internal static class Tela
    {
        public static GridControl Grade(Control form, string nome) => Ui.Controles<GridControl>(form).First(g => g.Name == nome);

        public static GridView Visao(Control form, string nome) => (GridView)Grade(form, nome).MainView;

        /// <summary>A left click on a row: the row gets the focus, then the grid's Click runs.</summary>
        public static void ClicarLinha(Control form, string grade, int linha)
        {
            var controle = Grade(form, grade);
            ((GridView)controle.MainView).FocusedRowHandle = linha;
            var interna = Ui.Controles<DataGridView>(controle).First();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(interna, new object[] { EventArgs.Empty });
        }

        /// <summary>A click on a bar, ribbon or popup menu item of a form.</summary>
        public static void Clicar(Control form, string item)
        {
            var campo = form.GetType().GetField(item, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            ((BarItem)campo.GetValue(form)).PerformClick();
        }
    }
}
