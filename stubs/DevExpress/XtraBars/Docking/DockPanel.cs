// Part of the DevExpress stand-in: a captioned panel docked on a side of its form; auto-hidden it shrinks to a tab in its AutoHideContainer.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 24, BackColor = SystemColors.ControlDark };
        readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ControlLightLight };
        readonly Button hideButton = new Button { Dock = DockStyle.Right, Width = 24, Text = "×", FlatStyle = FlatStyle.Flat };
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;

        public DockPanel()
        {
            hideButton.FlatAppearance.BorderSize = 0;
            hideButton.Click += (s, e) => Visibility = Parent is AutoHideContainer ? DockVisibility.AutoHide : DockVisibility.Hidden;
            header.Controls.Add(caption);
            header.Controls.Add(hideButton);
            Controls.Add(header);
            base.Dock = DockStyle.Left;
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            // DockingStyle.Float only sets DockStyle.None, so the panel stays inside its parent;
            // DevExpress instead moves a floating panel into a float form of its own.
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; ApplyVisibility(); }
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; Parent?.Invalidate(); } }

        internal void ApplyVisibility()
        {
            AutoHideContainer container = Parent as AutoHideContainer;
            if (container != null) container.Arrange();
            else Visible = visibility != DockVisibility.Hidden;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != header) header.SendToBack();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyVisibility();
        }
    }
}
