// Part of the DevExpress stand-in: shows each MDI child form as a tab; a tab brings its form forward, closing the form removes its tab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        readonly Dictionary<Form, TabPage> pages = new Dictionary<Form, TabPage>();
        Form parent;
        MdiClient client;
        Panel strip;
        TabControl tabs;
        bool syncing;

        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }

        internal override void Attach(Form mdiParent)
        {
            parent = mdiParent;
            // Documents stay ordinary MDI children in the form's MdiClient, made borderless and
            // maximized under a WinForms TabControl, whereas DevExpress draws its own skinned
            // document tabs.
            parent.IsMdiContainer = true;
            client = parent.Controls.OfType<MdiClient>().First();
            tabs = new TabControl { Dock = DockStyle.Fill };
            Button close = new Button { Dock = DockStyle.Right, Width = 26, Text = "×", FlatStyle = FlatStyle.Flat };
            close.FlatAppearance.BorderSize = 0;
            strip = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
            strip.Controls.Add(tabs);
            strip.Controls.Add(close);
            parent.Controls.Add(strip);

            close.Click += (s, e) => (tabs.SelectedTab?.Tag as Form)?.Close();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                Form f = tabs.SelectedTab?.Tag as Form;
                if (!syncing && f != null && parent.ActiveMdiChild != f) f.Activate();
            };
            client.ControlAdded += OnClientControlAdded;
            client.ControlRemoved += OnClientControlRemoved;
            parent.MdiChildActivate += OnMdiChildActivate;
            foreach (Form f in parent.MdiChildren) AddDocument(f);
        }

        internal override void Detach()
        {
            if (parent == null) return;
            client.ControlAdded -= OnClientControlAdded;
            client.ControlRemoved -= OnClientControlRemoved;
            parent.MdiChildActivate -= OnMdiChildActivate;
            parent.Controls.Remove(strip);
            strip.Dispose();
            pages.Clear();
            parent = null;
        }

        void OnClientControlAdded(object sender, ControlEventArgs e)
        {
            Form f = e.Control as Form;
            if (f != null) AddDocument(f);
        }

        void OnClientControlRemoved(object sender, ControlEventArgs e)
        {
            Form f = e.Control as Form;
            if (f != null) RemoveDocument(f);
        }

        void OnMdiChildActivate(object sender, EventArgs e)
        {
            TabPage page;
            Form active = parent.ActiveMdiChild;
            if (active == null || !pages.TryGetValue(active, out page)) return;
            syncing = true;
            tabs.SelectedTab = page;
            syncing = false;
        }

        /// <summary>The form fills the MDI area without its frame; its tab follows its caption.</summary>
        void AddDocument(Form f)
        {
            if (pages.ContainsKey(f)) return;
            TabPage page = new TabPage(f.Text) { Tag = f };
            pages.Add(f, page);
            f.FormBorderStyle = FormBorderStyle.None;
            f.WindowState = FormWindowState.Maximized;
            f.TextChanged += (s, e) => page.Text = f.Text;
            f.Disposed += (s, e) => RemoveDocument(f);
            syncing = true;
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
            syncing = false;
            // The tab strip docks under the bars and ribbon, above the MDI area.
            parent.Controls.SetChildIndex(strip, 0);
            strip.Visible = true;
        }

        void RemoveDocument(Form f)
        {
            TabPage page;
            if (parent == null || !pages.TryGetValue(f, out page)) return;
            pages.Remove(f);
            syncing = true;
            tabs.TabPages.Remove(page);
            syncing = false;
            page.Dispose();
            strip.Visible = pages.Count > 0;
            // Once the closing form is gone, the form of the tab now selected comes forward.
            if (parent.IsHandleCreated)
                parent.BeginInvoke((Action)(() =>
                {
                    Form next = tabs.SelectedTab?.Tag as Form;
                    if (next != null && !next.IsDisposed) next.Activate();
                }));
        }
    }
}
