// Part of the DevExpress stand-in: a list of the MDI child forms of the manager's form; a click activates one.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarMdiChildrenListItem : BarItem
    {
        public DefaultBoolean ShowNavigationHeader { get; set; }

        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Setup(t, inMenu);
            t.DropDownItems.Add(new ToolStripMenuItem());
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                Form form = Manager?.Form as Form;
                if (form == null) return;
                foreach (Form child in form.MdiChildren)
                {
                    Form f = child;
                    t.DropDownItems.Add(f.Text, null, (s2, e2) => f.Activate());
                }
            };
            target.Add(t);
        }
    }
}
