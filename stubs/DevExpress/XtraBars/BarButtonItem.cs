// Part of the DevExpress stand-in: a button on a bar, ribbon or menu; a click raises ItemClick.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public DefaultBoolean CloseSubMenuOnClickMode { get; set; }
        /// <summary>Shown under the button when it is a drop-down (ActAsDropDown or ButtonStyle DropDown).</summary>
        public PopupControlContainer DropDownControl { get; set; }

        internal override BarItemLink CreateLink() { return new BarButtonItemLink(this); }

        internal override void AddToolStripItems(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            if (DropDownControl == null || !(ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown))
            {
                base.AddToolStripItems(target, link, inMenu);
                return;
            }
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Setup(t, inMenu);
            t.Click += (s, e) =>
            {
                if (!Enabled || t.Owner == null) return;
                DropDownControl.ShowPopup(t.Owner.PointToScreen(new Point(t.Bounds.Left, t.Bounds.Bottom)));
            };
            target.Add(t);
        }
    }
}
