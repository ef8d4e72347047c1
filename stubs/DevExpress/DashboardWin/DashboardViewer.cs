// Part of the DevExpress stand-in: shows a dashboard plainly: its title, its items and the rows of its object data source in a grid.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.Utils;

namespace DevExpress.DashboardWin
{
    /// <summary>
    /// Here the viewer draws no dashboard items. It shows the title, one line naming the items and
    /// the rows of a single object data source in a grid, whereas the real DevExpress
    /// DashboardViewer renders each item, such as charts, grids and maps, in the dashboard's
    /// layout.
    /// </summary>
    public class DashboardViewer : UserControl, ISupportInitialize
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
        readonly Label info = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = SystemColors.Window
        };
        DashboardCommon.Dashboard dashboard;
        string error;

        public DashboardViewer()
        {
            title.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
            Controls.Add(grid);
            Controls.Add(info);
            Controls.Add(title);
        }

        public DashboardViewer(IContainer container) : this() { container?.Add(this); }

        public event DashboardLoadedEventHandler DashboardLoaded;
        public event DataLoadingEventHandler DataLoading;
        public event DataLoadingErrorEventHandler DataLoadingError;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DataSourceOptionsContainer DataSourceOptions { get; } = new DataSourceOptionsContainer();
        /// <summary>
        /// These four flags are only stored, and nothing here reads them. In the real viewer they
        /// turn on data inspection, asynchronous loading and loading of unused data sources.
        /// </summary>
        public bool AllowInspectAggregatedData { get; set; }
        public bool AllowInspectRawData { get; set; }
        public bool AsyncMode { get; set; }
        public bool PopulateUnusedDataSources { get; set; }

        /// <summary>Setting it shows the dashboard, raises DashboardLoaded, then reads its data.</summary>
        public DashboardCommon.Dashboard Dashboard
        {
            get { return dashboard; }
            set
            {
                dashboard = value;
                error = null;
                UpdateDashboardTitle();
                if (dashboard != null) DashboardLoaded?.Invoke(this, new DashboardLoadedEventArgs(dashboard));
                ReloadData();
            }
        }

        public void UpdateDashboardTitle()
        {
            title.Text = dashboard?.Title.Text;
            title.Visible = !string.IsNullOrEmpty(title.Text);
        }

        /// <summary>Reads every object data source again; one without data (or with only a Type) asks for it through DataLoading.</summary>
        public void ReloadData()
        {
            if (dashboard != null)
                foreach (var source in dashboard.DataSources.OfType<DashboardObjectDataSource>().ToList())
                {
                    if (source.DataSource == null || source.DataSource is Type)
                        DataLoading?.Invoke(this, new DataLoadingEventArgs(source.Name, source.ComponentName, data => { source.DataSource = data; Fill(source); ShowData(); }));
                    else
                        Fill(source);
                }
            ShowData();
        }

        void Fill(DashboardObjectDataSource source)
        {
            try
            {
                source.Fill();
            }
            catch (Exception ex)
            {
                var e = new DataLoadingErrorEventArgs(source.Name, ex);
                DataLoadingError?.Invoke(this, e);
                if (!e.Handled) error = source.Name + ": " + ex.Message;
            }
        }

        /// <summary>Shows the rows of the data source the items use (or the first one that has rows).</summary>
        internal void ShowData()
        {
            var items = dashboard?.Items ?? Enumerable.Empty<DashboardItem>().ToList();
            var sources = dashboard?.DataSources.OfType<DashboardObjectDataSource>().ToList() ?? new System.Collections.Generic.List<DashboardObjectDataSource>();
            var shown = items.OfType<DataDashboardItem>().Select(i => i.DataSource).OfType<DashboardObjectDataSource>().FirstOrDefault(s => s.Result != null)
                ?? sources.FirstOrDefault(s => s.Result != null);
            grid.DataSource = shown?.Result;
            var text = items.Count > 0 ? "Itens: " + string.Join(", ", items.Select(i => i.Name ?? i.ComponentName ?? i.Xml.Name.LocalName)) : "";
            if (shown != null) text += (text.Length > 0 ? " — " : "") + (shown.Name ?? shown.ComponentName) + ": " + shown.Result.Rows.Count + " linha(s)";
            if (error != null) text += (text.Length > 0 ? " — " : "") + error;
            info.Text = text;
            info.Visible = text.Length > 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
