/*
 * A ribbon form hosting a DashboardDesigner to edit the dashboard held in a DashboardViewModel.
 * CarregarDashboard stores the model, fills in a missing description and XML, refreshes the title
 * and two added ribbon buttons, then loads the XML into the designer. CarregarDataSources must run
 * first, because the DashboardLoaded handler replaces the dashboard's data sources with the first
 * supplied one and fills it. Designer events and clicks on the lock and status buttons are
 * re-raised as events. Button captions are recomputed after those events return.
 * ViewModelFoiModificado records whether either button was clicked since the last load.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Bars;
using DevExpress.DashboardWin.Localization;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Languages;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public partial class EditarDashboardView : RibbonForm, IEditarDashboardView
   {
        #region Eventos

        public event EventHandler FechandoEditorEvent;
        public event EventHandler AbrindoEditorEvent;
        public event EventHandler SalvandoDashboardEvent;
        public event EventHandler AlterarSituacaoClickEvent;
        public event EventHandler PermitirEdicaoClickEvent;
        public event EventHandler CarregandoDadosEvent;
        public event EventHandler ErroCarregarDadosEvent;

        #endregion Eventos

        #region Propriedades IEditarDashboardView

        public Dashboard DashboardEditado { get; private set; }

        public DashboardViewModel DashboardViewModelEditado { get; private set; }

        public RegistroGenericoViewModel MetaFaturamento { get; private set; }

        public bool ViewModelFoiModificado { get; private set; }

        public IEnumerable<IDashboardDataSource> DataSources { get; private set; }

        #endregion Propriedades IEditarDashboardView

        #region Construtores

        public EditarDashboardView()
        {
            // Set before InitializeComponent so the designer's controls pick up the Portuguese
            // strings. Active is static, so it also applies to dashboard controls created later
            // elsewhere.
            DashboardWinLocalizer.Active = new PortugueseDashboardWinLocalizer();

            InitializeComponent();

            ConfigurarEditor();

            MapearEventos();
        }

        private void ConfigurarEditor()
        {
            EditorDashboardDesigner.DataSourceOptions.ObjectDataSourceLoadingBehavior = DocumentLoadingBehavior.LoadAsIs;

            //Remove os botões de criação de nova dashboard local e conexões da fiação

            foreach (RibbonPage ribbonPage in ribbonControl1.Pages.ToList())
            {
                // Both loops run over ToList copies, so removing pages or items inside them does
                // not alter the collection being enumerated. Here the data source and view pages
                // are dropped.
                if (ribbonPage is DataSourceRibbonPage)
                {
                    ribbonControl1.Pages.Remove(ribbonPage);
                }

                if (ribbonPage is ViewRibbonPage)
                {
                    ribbonControl1.Pages.Remove(ribbonPage);
                }
            }

            // Removes the file new, open and save-as items and the choropleth and geo-point map
            // items; any item matching none of these checks stays.
            foreach (BarItem barItem in ribbonControl1.Items.ToList())
            {
                if (barItem is FileSaveAsBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is FileOpenBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is FileNewBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is InsertChoroplethMapBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is InsertGeoPointMapBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is GeoPointMapClusterizationBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is InsertGeoPointMapBarItem)
                    ribbonControl1.Items.Remove(barItem);

                if (barItem is InsertGeoPointMapBarSubItem)
                    ribbonControl1.Items.Remove(barItem);
            }

            // Both buttons start with the unlock icon and placeholder captions; CarregarDashboard
            // replaces these from the view model's state.
            _permitirEdicaoBarButton = ribbonControl1.Items.CreateButton("Bloquear para Edição");
            _permitirEdicaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_unlock"];
            _permitirEdicaoBarButton.ItemClick += PermitirEdicaoBarButton_ItemClick;
            dashboardDesignRibbonPageGroup1.ItemLinks.Add(_permitirEdicaoBarButton);

            _alterarSituacaoBarButton = ribbonControl1.Items.CreateButton("Desativar");
            _alterarSituacaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_unlock"];
            _alterarSituacaoBarButton.ItemClick += AlterarSituacaoBarButton_ItemClick;
            dashboardDesignRibbonPageGroup1.ItemLinks.Add(_alterarSituacaoBarButton);
        }

        private void MapearEventos()
        {
            EditorDashboardDesigner.DashboardSaving += (s, e) => SalvandoDashboardEvent?.Invoke(s, e);
            EditorDashboardDesigner.Load += (s, e) => AbrindoEditorEvent?.Invoke(s, e);
            EditorDashboardDesigner.DashboardClosing += (s, e) => FechandoEditorEvent?.Invoke(s, e);
            EditorDashboardDesigner.DataLoading += (s, e) => CarregandoDadosEvent?.Invoke(s, e);
            // Unlike the other designer events, DashboardLoaded is handled here instead of being
            // forwarded, because the data sources are bound before any subscriber runs.
            EditorDashboardDesigner.DashboardLoaded += EditorDashboardDesigner_DashboardLoaded;
            EditorDashboardDesigner.DataLoadingError += (s, e) => ErroCarregarDadosEvent?.Invoke(s, e);
        }

        /// <summary>
        /// The event is raised first so subscribers can change Inativo before the caption is
        /// recomputed. If a subscriber sets Inativo to true, the button then reads "Ativar" with
        /// the visibility icon.
        /// </summary>
        private void AlterarSituacaoBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlterarSituacaoClickEvent?.Invoke(sender, e);

            ViewModelFoiModificado = true;

            AtualizarBotaoDeSituacao();
        }

        private void PermitirEdicaoBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same order as the status button: subscribers update SomenteLeitura, then the lock
            // caption is refreshed from it.
            PermitirEdicaoClickEvent?.Invoke(sender, e);

            ViewModelFoiModificado = true;

            AtualizarBotaoDeBloqueio();
        }

        private void EditorDashboardDesigner_DashboardLoaded(object sender, DashboardLoadedEventArgs e)
        {
            e.Dashboard.EnableAutomaticUpdates = true;

            // Same rebinding as the read-only view: only the first source is used, and it must be
            // a DashboardObjectDataSource.
            if (DataSources != null && DataSources.Count() > 0)
            {
                var dataSource = (DashboardObjectDataSource)DataSources.FirstOrDefault();

                e.Dashboard.DataSources.Clear();
                e.Dashboard.DataSources.Add(dataSource);

                foreach (var dataDashboardItem in e.Dashboard.Items.OfType<DataDashboardItem>())
                {
                    dataDashboardItem.SetDataSource(dataSource, "");
                }

                dataSource.Fill();
            }
        }

        #endregion Construtores

        #region Métodos

        private void AtualizarTituloDaView()
        {
            // Requires CarregarDashboard to have run. Descricao "Vendas" gives "Vendas - Editando
            // Dashboard - Gestão de Metas".
            Text = DashboardViewModelEditado.Descricao + " - Editando Dashboard - Gestão de Metas";
        }

        private void AtualizarBotaoDeBloqueio()
        {
            // The caption offers the opposite of the current state: a read-only dashboard shows
            // "Desbloquear para Edição", an editable one shows "Bloquear para Edição" with the
            // lock icon.
            if (DashboardViewModelEditado.SomenteLeitura)
            {
                _permitirEdicaoBarButton.Caption = "Desbloquear para Edição";
                _permitirEdicaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_unlock"];
            }
            else
            {
                _permitirEdicaoBarButton.Caption = "Bloquear para Edição";
                _permitirEdicaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_lock"];
            }
        }

        private void AtualizarBotaoDeSituacao()
        {
            // An inactive dashboard offers "Ativar"; an active one offers "Desativar" with the
            // visibility-off icon.
            if (DashboardViewModelEditado.Inativo)
            {
                _alterarSituacaoBarButton.Caption = "Ativar";
                _alterarSituacaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_visibility"];
            }
            else
            {
                _alterarSituacaoBarButton.Caption = "Desativar";
                _alterarSituacaoBarButton.ImageOptions.SvgImage = svgImageCollection1["security_visibilityoff"];
            }
        }

        public void CarregarDataSources(IEnumerable<IDashboardDataSource> dataSources)
        {
            // A null argument keeps the previously stored sources.
            if (dataSources == null)
                return;

            DataSources = dataSources;
        }

        public void CarregarDashboard(DashboardViewModel dashboardViewModel, bool naoCarregarNoEditor = false)
        {
            DashboardViewModelEditado = dashboardViewModel;
            // Resets on every load, so the flag only covers clicks made after this call.
            ViewModelFoiModificado = false;

            // The default is written into the view model itself, not only into the title.
            if (DashboardViewModelEditado.Descricao == null)
                DashboardViewModelEditado.Descricao = "Dashboard sem Título";

            AtualizarBotaoDeBloqueio();
            AtualizarBotaoDeSituacao();
            AtualizarTituloDaView();

            // With naoCarregarNoEditor true, only the buttons and title are refreshed, and the
            // designer keeps whatever dashboard it already had.
            if (naoCarregarNoEditor)
                return;

            var dashboard = new Dashboard();

            // With no XML, an empty dashboard is serialized and stored back in the model, so the
            // parse below always has input.
            if (DashboardViewModelEditado.XmlDashboard == null)
                DashboardViewModelEditado.XmlDashboard = dashboard.SaveToXDocument()?.ToString();

            XDocument xDocument = XDocument.Parse(DashboardViewModelEditado.XmlDashboard);

            dashboard.LoadFromXDocument(xDocument);

            // Set after LoadFromXDocument so Descricao overrides any title stored in the XML.
            dashboard.Title.Text = DashboardViewModelEditado.Descricao;

            // This assignment raises DashboardLoaded, so the data sources are rebound at this
            // point.
            EditorDashboardDesigner.Dashboard = dashboard;
            EditorDashboardDesigner.UpdateDashboardTitle();
        }

        public void DefinirMetaFaturamento(RegistroGenericoViewModel metaFaturamento)
        {
            // Only stored; unlike the read-only view, the form caption is not changed.
            MetaFaturamento = metaFaturamento;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components created in InitializeComponent before the base form cleans
            // up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Métodos
    }
}
