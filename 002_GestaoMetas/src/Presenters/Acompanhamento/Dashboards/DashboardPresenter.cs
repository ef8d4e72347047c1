/*
 * Runs the dashboard viewer screen. The constructor passes the user's permissions to the view and
 * subscribes to its events. Selecting, creating or customizing a dashboard goes through
 * SelecaoDashboardPresenter or EditarDashboardPresenter, and each non-null result is loaded back
 * into the view. Data comes from a meta_faturamento record chosen by the user: it is stored in the
 * view, its rows are fetched from IDashboardService by Id, wrapped in a DashboardObjectDataSource
 * and handed to the view. CarregandoDadosEvent later reads the same stored record to supply rows
 * when the dashboard control asks for them.
 */
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ObjectBinding;

using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Views;
using GestaoMetas.Views.Acompanhamento.Dashboards;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Acompanhamento.Dashboards
{
    public class DashboardPresenter : IPresenter
    {

        private readonly IDashboardView _dashboardView;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IDashboardService _dashboardService;
        private readonly INotificacaoService _notificacaoService;

        private readonly IAutenticacaoService _autenticacaoService;

        /// <summary>
        /// Both child presenters are readonly and injected, so every click reuses the same
        /// selection and editor instances and their views.
        /// </summary>
        private readonly SelecaoDashboardPresenter _selecaoDashboardPresenter;
        private readonly EditarDashboardPresenter _editarDashboardPresenter;

        public IViewBase View => _dashboardView;
        public string Titulo
        {
            get => _dashboardView.Text;
            set => _dashboardView.Text = value;
        }

        public DashboardPresenter(
            IDashboardView dashboardView,
            IDashboardService dashboardService,
            ISelecaoRegistrosService selecaoRegistrosService,
            SelecaoDashboardPresenter selecaoDashboardPresenter,
            EditarDashboardPresenter editarDashboardPresenter,
            INotificacaoService notificacaoService,
            IAutenticacaoService autenticacaoService
                )
        {
            this._dashboardView = dashboardView;
            this._selecaoRegistrosService = selecaoRegistrosService;
            this._dashboardService = dashboardService;
            this._notificacaoService = notificacaoService;
            this._autenticacaoService = autenticacaoService;

            this._selecaoDashboardPresenter = selecaoDashboardPresenter;
            this._editarDashboardPresenter = editarDashboardPresenter;

            // Permissions are read once, here at construction, before any event is wired.
            _dashboardView.CarregarPermissoesDoUsuario(_autenticacaoService.ObterPermissoesValidas());
            MapearEventos();
        }

        private void MapearEventos()
        {
            this._dashboardView.SelecionarDashboardClickEvent += DashboardView_SelecionarDashboardClickEvent;
            this._dashboardView.CarregarMetaClickEvent += DashboardView_CarregarMetaClickEvent;

            this._dashboardView.NovoDashboardClickEvent += DashboardView_NovoDashboardClickEvent;
            this._dashboardView.PersonalizarClickEvent += DashboardView_PersonalizarClickEvent;

            this._dashboardView.CarregandoDadosEvent += DashboardView_CarregandoDadosEvent;
        }

        private void DashboardView_CarregandoDadosEvent(object sender, EventArgs e)
        {
            // The cast expects the view to raise this event with DataLoadingEventArgs; any other
            // EventArgs type throws InvalidCastException.
            var args = (DataLoadingEventArgs)e;

            // The record's Id is a string, so a non-numeric value makes int.Parse throw. A missing
            // record gives 0, which skips loading and leaves args.Data untouched.
            int metaFaturamentoId = _dashboardView.MetaFaturamento != null ? int.Parse(_dashboardView.MetaFaturamento.Id) : 0;

            if (metaFaturamentoId > 0)
            {
                // The handler is synchronous, so the async service call runs on the thread pool
                // and the handler blocks until it finishes. GetAwaiter().GetResult() rethrows the
                // service's own exception rather than an AggregateException.
                var dados = Task.Run(() => _dashboardService.ObterDadosPorMetaFaturamentoId(metaFaturamentoId)).GetAwaiter().GetResult();
                if (dados == null)
                    _notificacaoService.ShowError($"Não foi possível obter os dados de acompanhamento da meta com ID {metaFaturamentoId}", "Gestão de Metas");
                // Data is assigned even when it is null, after the error message has been shown.
                args.Data = dados;
            }
        }

        private async void DashboardView_PersonalizarClickEvent(object sender, EventArgs e)
        {
            // The view's current meta is passed, so the editor reuses it instead of prompting. A
            // null result means the user has no permission, no data source was built, or nothing
            // was edited, and the shown dashboard is kept.
            var dashboardViewModel = await _editarDashboardPresenter.EditarDashboard(_dashboardView.DashboardViewModel, _dashboardView.MetaFaturamento);
            if (dashboardViewModel == null)
                return;

            _dashboardView.CarregarDashboard(dashboardViewModel);
        }

        private async void DashboardView_NovoDashboardClickEvent(object sender, EventArgs e)
        {
            // An empty Dashboard serialized to XML is the starting layout for a new one. No meta
            // is passed, so the editor prompts the user for one.
            var dashboard = new Dashboard();
            var xml = new DashboardViewModel()
            {
                XmlDashboard = dashboard.SaveToXDocument().ToString(),
            };

            var dashboardViewModel = await _editarDashboardPresenter.EditarDashboard(xml);
            if (dashboardViewModel != null)
                _dashboardView.CarregarDashboard(dashboardViewModel);
        }

        private void DashboardView_CarregarMetaClickEvent(object sender, EventArgs e)
        {
            SolicitarAlteracaoDeDataSource();
        }

        private void DashboardView_SelecionarDashboardClickEvent(object sender, EventArgs e)
        {
            // A null result means no dashboard was chosen, and nothing changes.
            var dashboardViewModel = _selecaoDashboardPresenter.SelecionarDashboard();
            if (dashboardViewModel == null)
                return;

            _dashboardView.CarregarDashboard(dashboardViewModel);
            // A freshly loaded dashboard has no data until a meta exists. Either a null record or
            // an Id that parses to 0 triggers the prompt; otherwise the meta already in the view
            // is kept.
            if (_dashboardView.MetaFaturamento == null ||
                int.Parse(_dashboardView.MetaFaturamento.Id) == 0)
            {
                SolicitarAlteracaoDeDataSource();
            }
        }

        /// <summary>
        /// Being async void, this returns to the click handler at its first await, and callers
        /// cannot observe its exceptions.
        /// </summary>
        private async void SolicitarAlteracaoDeDataSource()
        {
            var datasources = await ObterDataSources();
            // Null only means the user chose no record. A failed data fetch still yields a
            // one-element list whose source holds null data, and ObterDados has already shown its
            // own error.
            if (datasources == null)
            {
                _notificacaoService.ShowError("Não foi possível carregar os dados de acompanhamento da meta.", "Gestão de Metas");
                return;
            }

            _dashboardView.CarregarDataSources(datasources);
            // The dashboard already in the view is reloaded after the new sources are set, so it
            // is laid out again with them.
            _dashboardView.CarregarDashboard(_dashboardView.DashboardViewModel);
        }

        private async Task<IEnumerable<IDashboardDataSource>> ObterDataSources()
        {
            // Prompts the user with the meta_faturamento records. Only the first selected record
            // is used, and an empty selection gives null.
            var metaFaturamento = _selecaoRegistrosService.ObterRegistros("meta_faturamento", "id", "descricao", 300, "", false, "Carregar uma meta de faturamento").FirstOrDefault();

            if (metaFaturamento == null)
                return null;

            // The record is stored in the view first, so the Id parsed next and the Id read later
            // by CarregandoDadosEvent are the same.
            _dashboardView.DefinirMetaFaturamento(metaFaturamento);

            var dados = await ObterDados(int.Parse(_dashboardView.MetaFaturamento.Id));
            // The fixed component name "dadosMetaFaturamento" matches the one
            // EditarDashboardPresenter uses, so sources built by the viewer and by the editor
            // carry the same name.
            var dataSource = DataSourceAcompanhamentoFactory(dados, null, metaFaturamento.Descricao, "dadosMetaFaturamento");

            return new List<IDashboardDataSource>()
            {
                dataSource
            };
        }

        private async Task<IEnumerable<DadosDashboardViewModel>> ObterDados(int metaFaturamentoId)
        {
            var dados = await _dashboardService.ObterDadosPorMetaFaturamentoId(metaFaturamentoId);

            if (dados == null)
            {
                _notificacaoService.ShowError($"Não foi possível obter os dados de acompanhamento da meta com ID {metaFaturamentoId}", "Gestão de Metas");
                return null;
            }

            return dados;
        }

        /// <summary>
        /// Null arguments fall back to defaults. A null nomeComponente gets a random suffix from 1
        /// to 1981, because Random.Next excludes the upper bound; for example, the result could be
        /// "dadosMetaFaturamento_742". The result schema is rebuilt from the bound object before
        /// Fill, so the source is returned already loaded.
        /// </summary>
        private static DashboardObjectDataSource DataSourceAcompanhamentoFactory(object dados, string dataMember = null, string nome = null, string nomeComponente = null)
        {
            var dashboardDataSource = new DashboardObjectDataSource();

            dashboardDataSource.Name = nome != null ? nome : "Dados de Acompanhamento";
            dashboardDataSource.ComponentName = nomeComponente != null ? nomeComponente : $"dadosMetaFaturamento_{new Random().Next(1, 1982)}";
            dashboardDataSource.DataSource = dados;
            dashboardDataSource.DataMember = dataMember;
            dashboardDataSource.RebuildResultSchema();
            dashboardDataSource.Fill();

            return dashboardDataSource;
        }


    }
}
