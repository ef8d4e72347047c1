/*
 * A ribbon form that shows a saved dashboard read-only in a DashboardViewer and re-raises its four
 * ribbon button clicks and the viewer's data-loading event as its own events for outside code to
 * handle. CarregarDataSources has to run before CarregarDashboard. Assigning the viewer's
 * Dashboard raises DashboardLoaded, and that handler swaps the dashboard's data sources for the
 * first supplied one. DashboardViewModel controls whether the customize and load-goal buttons are
 * enabled. CarregarPermissoesDoUsuario hides each ribbon item whose Tag names a permission the
 * user does not hold.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public partial class DashboardView : RibbonForm, IDashboardView
    {
        public event EventHandler SelecionarDashboardClickEvent;
        public event EventHandler CarregarMetaClickEvent;
        public event EventHandler PersonalizarClickEvent;
        public event EventHandler NovoDashboardClickEvent;
        public event EventHandler CarregandoDadosEvent;
        public DashboardViewModel DashboardViewModel { get; private set; }
        public RegistroGenericoViewModel MetaFaturamento { get; private set; }
        public IEnumerable<IDashboardDataSource> DataSources { get; private set; }

        public DashboardView()
        {
            InitializeComponent();

            // Runs after InitializeComponent because Ribbon is only set there. With an empty list
            // no permission can match, so every ribbon item starts hidden until real permissions
            // are passed in.
            CarregarPermissoesDoUsuario(new List<PermissaoViewModel>());

            ConfigurarVisualizador();
            MapearEventos();
        }

        private void MapearEventos()
        {
            // Each wrapper passes the original sender and args through; with no subscriber, the
            // null-conditional call makes a click do nothing.
            SelecionarDashboardBarButtonItem.ItemClick += (s, e) => SelecionarDashboardClickEvent?.Invoke(s, e);
            CarregarMetaBarButtonItem.ItemClick += (s, e) => CarregarMetaClickEvent?.Invoke(s, e);
            PersonalizarBarButtonItem.ItemClick += (s, e) => PersonalizarClickEvent?.Invoke(s, e);
            NovoDashboardBarButtonItem.ItemClick += (s, e) => NovoDashboardClickEvent?.Invoke(s, e);
            VisualizadorDashboardViewer.DataLoading += (s, e) => CarregandoDadosEvent?.Invoke(s, e);
            VisualizadorDashboardViewer.DashboardLoaded += VisualizadorDashboardViewer_DashboardLoaded;
            Shown += DashboardView_Shown;
        }

        private void ConfigurarVisualizador()
        {
            // The editor form applies the same LoadAsIs setting to its designer, so both forms
            // load object data sources in dashboards the same way.
            VisualizadorDashboardViewer.DataSourceOptions.ObjectDataSourceLoadingBehavior
                = DevExpress.DataAccess.DocumentLoadingBehavior.LoadAsIs;
        }

        private void DashboardView_Shown(object sender, EventArgs e)
        {
            // Also runs on Shown so that a form shown before CarregarDashboard has both buttons
            // disabled.
            PersonalizarBarButtonItem.Enabled = DashboardViewModel != null;
            CarregarMetaBarButtonItem.Enabled = DashboardViewModel != null;
        }

        private void VisualizadorDashboardViewer_DashboardLoaded(object sender, DashboardLoadedEventArgs e)
        {
            e.Dashboard.EnableAutomaticUpdates = true;

            // Only the first supplied source is used and any others are ignored. It must be a
            // DashboardObjectDataSource, or the cast throws.
            if (DataSources != null && DataSources.Count() > 0)
            {
                var dataSource = (DashboardObjectDataSource)DataSources.FirstOrDefault();
                // Clearing first drops the data sources saved in the dashboard XML, so each data
                // item is rebound to the supplied source with an empty data member before Fill
                // loads its data.
                e.Dashboard.DataSources.Clear();
                e.Dashboard.DataSources.Add(dataSource);
                foreach (var item in e.Dashboard.Items.OfType<DataDashboardItem>())
                {
                    item.SetDataSource(dataSource, String.Empty);
                }

                dataSource.Fill();
            }
        }

        public void CarregarDashboard(DashboardViewModel dashboardViewModel)
        {
            DashboardViewModel = dashboardViewModel;
            PersonalizarBarButtonItem.Enabled = DashboardViewModel != null;
            CarregarMetaBarButtonItem.Enabled = DashboardViewModel != null;

            // dashboardViewModel must be non-null, since its members are read below.
            var dashboard = new DevExpress.DashboardCommon.Dashboard();

            // With no XML the viewer gets an empty new dashboard. A null Descricao gives the title
            // "Dashboard sem Título".
            if (dashboardViewModel.XmlDashboard != null)
            {
                XDocument xDoc = XDocument.Parse(dashboardViewModel.XmlDashboard); 
                dashboard.LoadFromXDocument(xDoc);
            }

            dashboard.EnableAutomaticUpdates = true;
            dashboard.Title.Text = dashboardViewModel.Descricao ?? "Dashboard sem Título";

            // This assignment raises DashboardLoaded, so the handler above rebinds the data
            // sources at this point.
            VisualizadorDashboardViewer.Dashboard = dashboard;
            VisualizadorDashboardViewer.UpdateDashboardTitle();
        }

        public void CarregarDataSources(IEnumerable<IDashboardDataSource> dataSources)
        {
            // A null argument keeps the previously stored sources.
            if (dataSources == null)
                return;

            DataSources = dataSources;
        }

        public void DefinirMetaFaturamento(RegistroGenericoViewModel metaFaturamento)
        {
            MetaFaturamento = metaFaturamento;
            // For example, a goal with Descricao "Vendas" gives the caption "Acompanhamento:
            // Vendas".
            Text = $"Acompanhamento: {MetaFaturamento.Descricao}";
        }

        public void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario)
        {
            // Covers every item in the ribbon manager, not only the four buttons, so untagged
            // built-in items are hidden too. The Tag is upper-cased and compared exactly with
            // Nome: Tag "CRIAR_DASHBOARDS" matches only a permission named exactly
            // "CRIAR_DASHBOARDS".
            foreach (DevExpress.XtraBars.BarItem item in Ribbon.Manager.Items)
            {
                if (item.Tag == null)
                {
                    item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    var nomePermissao = item.Tag.ToString();
                    bool permissaoEncontrada = permissoesDoUsuario.Any(p => p.Nome == nomePermissao.ToUpper());
                    item.Visibility = permissaoEncontrada ?
                        DevExpress.XtraBars.BarItemVisibility.Always :
                        DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        string IViewBase.Name { get => Name; set => Name = value; }
        void IViewBase.Show() => Show();
    }
}
