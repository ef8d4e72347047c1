/*
 * Explicit IViewDialogBase and IViewBase members of the editor form, each passing straight through
 * to the form's own member of the same name.
 */
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using System.Windows.Forms;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public partial class EditarDashboardView : RibbonForm, IEditarDashboardView
    {
        DialogResult IViewDialogBase.DialogResult { get => DialogResult; set => DialogResult = value; }
        /// <summary>
        /// Both overloads block until the form closes and return its DialogResult.
        /// </summary>
        DialogResult IViewDialogBase.ShowDialog(IWin32Window owner) => ShowDialog(owner);
        DialogResult IViewDialogBase.ShowDialog() => ShowDialog();
        void IViewDialogBase.Close() => Close();
        string IViewBase.Name { get => Name; set => Name = value; }
        void IViewBase.Show() => Show();
    }
}
