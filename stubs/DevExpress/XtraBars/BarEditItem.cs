// Part of the DevExpress stand-in: an item holding an editor (shown by its caption).
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }

        /// <summary>
        /// Shows only the caption as a label and never shows the Edit editor, unlike DevExpress,
        /// which puts that editor on the bar.
        /// </summary>
        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripLabel t = new ToolStripLabel();
            Setup(t, inMenu);
            target.Add(t);
        }
    }
}
