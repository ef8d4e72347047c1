// Part of the DevExpress stand-in: the dashboard designer: the viewer's plain rendering plus an editable title, saving (DashboardSaving) and closing (DashboardClosing), with a ribbon from CreateRibbon().
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin.Bars;
using DevExpress.DashboardWin.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.DashboardWin
{
    /// <summary>
    /// Here the designer has no design surface. It only shows the dashboard through a plain
    /// DashboardViewer under a title text box, while the real DevExpress DashboardDesigner lets the
    /// user lay out, bind and edit dashboard items visually.
    /// </summary>
    public class DashboardDesigner : UserControl, ISupportInitialize
    {
        readonly DashboardViewer viewer = new DashboardViewer { Dock = DockStyle.Fill };
        readonly TextBox titleBox = new TextBox { Dock = DockStyle.Fill };
        Form hookedForm;
        bool modified, settingTitle;
        string filePath;

        public DashboardDesigner()
        {
            var titleLabel = new Label { Text = DashboardWinLocalizer.Get(DashboardWinStringId.TitlePropertiesCaption) + ":", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
            var top = new Panel { Dock = DockStyle.Top, Height = titleBox.Height + 8, Padding = new Padding(6, 4, 6, 4) };
            top.Controls.Add(titleBox);
            top.Controls.Add(titleLabel);
            Controls.Add(viewer);
            Controls.Add(top);
            titleBox.TextChanged += (s, e) =>
            {
                if (settingTitle || Dashboard == null) return;
                Dashboard.Title.Text = titleBox.Text;
                modified = true;
                viewer.UpdateDashboardTitle();
            };
            viewer.DashboardLoaded += (s, e) => DashboardLoaded?.Invoke(this, e);
            viewer.DataLoading += (s, e) => DataLoading?.Invoke(this, e);
            viewer.DataLoadingError += (s, e) => DataLoadingError?.Invoke(this, e);
        }


        public event DashboardLoadedEventHandler DashboardLoaded;
        public event DataLoadingEventHandler DataLoading;
        public event DataLoadingErrorEventHandler DataLoadingError;
        public event DashboardSavingEventHandler DashboardSaving;
        public event DashboardClosingEventHandler DashboardClosing;

        public DataSourceOptionsContainer DataSourceOptions { get { return viewer.DataSourceOptions; } }

        /// <summary>The ribbon CreateRibbon made.</summary>
        public RibbonControl Ribbon { get; private set; }

        public DashboardCommon.Dashboard Dashboard
        {
            get { return viewer.Dashboard; }
            set
            {
                modified = false;
                viewer.Dashboard = value;
                UpdateDashboardTitle();
            }
        }

        public void UpdateDashboardTitle()
        {
            viewer.UpdateDashboardTitle();
            settingTitle = true;
            titleBox.Text = Dashboard?.Title.Text ?? "";
            settingTitle = false;
        }

        public void ReloadData() { viewer.ReloadData(); }

        /// <summary>Raises DashboardSaving; when no handler saved it, writes the XML to the file (asking for one when needed).</summary>
        public void SaveDashboard(DashboardSaveCommand command)
        {
            if (Dashboard == null) return;
            var e = new DashboardSavingEventArgs(Dashboard, command);
            DashboardSaving?.Invoke(this, e);
            if (e.Handled) return;
            if (command == DashboardSaveCommand.SaveAs || filePath == null)
                using (var dialog = new SaveFileDialog { Filter = "Dashboard (*.xml)|*.xml", FileName = Dashboard.Title.Text })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return;
                    filePath = dialog.FileName;
                }
            Dashboard.SaveToXml(filePath);
            modified = false;
        }

        /// <summary>Creates the designer's ribbon: Home (file and insert groups), Data and View pages; add it to the form.</summary>
        public RibbonControl CreateRibbon()
        {
            var ribbon = new RibbonControl();
            var home = new RibbonPage(DashboardWinLocalizer.Get(DashboardWinStringId.RibbonControllerRibbonPageHomeCaption));
            var file = new RibbonPageGroup(DashboardWinLocalizer.Get(DashboardWinStringId.RibbonControllerRibbonPageFileCaption));
            var insert = new RibbonPageGroup(DashboardWinLocalizer.Get(DashboardWinStringId.RibbonControllerRibbonPageInsertCaption));
            var dataPage = new DataSourceRibbonPage();
            var data = new RibbonPageGroup(DashboardWinLocalizer.Get(DashboardWinStringId.RibbonControllerRibbonPageDataCaption));
            home.Groups.Add(file);
            home.Groups.Add(insert);
            dataPage.Groups.Add(data);
            ribbon.Pages.AddRange(new RibbonPage[] { home, dataPage, new ViewRibbonPage() });

            Add(ribbon, file, new FileNewBarItem(), () => Dashboard = new DashboardCommon.Dashboard());
            Add(ribbon, file, new FileOpenBarItem(), Open);
            Add(ribbon, file, new FileSaveBarItem(), () => SaveDashboard(DashboardSaveCommand.Save));
            Add(ribbon, file, new FileSaveAsBarItem(), () => SaveDashboard(DashboardSaveCommand.SaveAs));
            var maps = new InsertGeoPointMapBarSubItem();
            ribbon.Items.Add(maps);
            insert.ItemLinks.Add(maps);
            Add(ribbon, maps, new InsertGeoPointMapBarItem(), () => InsertItem("GeoPointMap"));
            Add(ribbon, maps, new GeoPointMapClusterizationBarItem(), SwitchClustering);
            Add(ribbon, insert, new InsertChoroplethMapBarItem(), () => InsertItem("ChoroplethMap"));
            Add(ribbon, data, ribbon.Items.CreateButton(DashboardWinLocalizer.Get(DashboardWinStringId.RibbonControllerBarButtonUpdateDataCaption)), ReloadData);
            return Ribbon = ribbon;
        }

        static void Add(RibbonControl ribbon, object owner, BarItem item, System.Action action)
        {
            ribbon.Items.Add(item);
            item.ItemClick += (s, e) => action();
            var links = owner is RibbonPageGroup group ? group.ItemLinks : ((BarSubItem)owner).ItemLinks;
            links.Add(item);
        }

        void Open()
        {
            using (var dialog = new OpenFileDialog { Filter = "Dashboard (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                var dashboard = new DashboardCommon.Dashboard();
                dashboard.LoadFromXml(dialog.FileName);
                Dashboard = dashboard;
                filePath = dialog.FileName;
            }
        }

        /// <summary>Adds a new item of the kind (the XML element name) to the dashboard, bound to its first data source.</summary>
        void InsertItem(string kind)
        {
            if (Dashboard == null) return;
            int n = Dashboard.Items.Count(i => i.Xml.Name.LocalName == kind) + 1;
            var xml = new XElement(kind, new XAttribute("ComponentName", char.ToLower(kind[0]) + kind.Substring(1) + "DashboardItem" + n), new XAttribute("Name", kind + " " + n));
            // The inserted map is only an XML element bound to the first data source, and nothing
            // here draws it. The viewer just lists its name and shows source rows in a grid,
            // whereas in the real designer a map item renders an actual map.
            var item = new DataDashboardItem(xml);
            item.SetDataSource(Dashboard.DataSources.FirstOrDefault(), "");
            Dashboard.Items.Add(item);
            modified = true;
            viewer.ShowData();
        }

        void SwitchClustering()
        {
            if (Dashboard == null) return;
            foreach (var map in Dashboard.Items.Where(i => i.Xml.Name.LocalName == "GeoPointMap"))
                map.Xml.SetAttributeValue("EnableClustering", (string)map.Xml.Attribute("EnableClustering") == "true" ? null : "true");
            modified = true;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            var form = FindForm();
            if (form == null || form == hookedForm) return;
            if (hookedForm != null) hookedForm.FormClosing -= FormClosing;
            hookedForm = form;
            form.FormClosing += FormClosing;
        }

        /// <summary>Raises DashboardClosing; when IsDashboardModified stays true, asks whether to save first.</summary>
        void FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.Cancel || Dashboard == null) return;
            var args = new DashboardClosingEventArgs(Dashboard, modified);
            DashboardClosing?.Invoke(this, args);
            if (args.Cancel) { e.Cancel = true; return; }
            if (!args.IsDashboardModified) return;
            var answer = MessageBox.Show(this, "Save the changes to \"" + Dashboard.Title.Text + "\"?", Dashboard.Title.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes) SaveDashboard(DashboardSaveCommand.Save);
            else if (answer == DialogResult.Cancel) e.Cancel = true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
