/*
 * Runs a dashboard picker dialog. When the form opens, it loads dashboards through
 * IDashboardService, keeps the full list in _dashboardViewModels and shows only those with Inativo
 * false; the ExibirInativos toggle switches between that filtered list and the full one.
 * Confirming a selection, or editing it through EditarDashboardPresenter, closes the dialog with
 * OK. SelecionarDashboard then returns the view's selected dashboard, or null for any other
 * result. The user's valid permissions from IAutenticacaoService are passed to the view once, in
 * the constructor.
 */
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Views;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using System.Collections.Generic;
using System.Linq;
using System;
using DevExpress.XtraEditors.Controls;
using GestaoMetas.Models.Acompanhamento;
using System.Windows.Forms;
using GestaoMetas.Models.API.View;

namespace GestaoMetas.Presenters.Acompanhamento.Dashboards
{
    public class SelecaoDashboardPresenter : IPresenter
    {
        private readonly ISelecaoDashboardView _selecaoDashboardView;
        private readonly IDashboardService _dashboardService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly EditarDashboardPresenter _editarDashboardPresenter;

        /// <summary>
        /// Holds the full list from the last load, inactive entries included, so the toggle can
        /// filter it again without a new request.
        /// </summary>
        private IEnumerable<DashboardViewModel> _dashboardViewModels;

        public IViewBase View
        {
            get { return _selecaoDashboardView; }
        }

        public string Titulo
        {
            get { return _selecaoDashboardView.Text; }
            set { _selecaoDashboardView.Text = value; }
        }

        public SelecaoDashboardPresenter(ISelecaoDashboardView selecaoDashboardView,
                                        IConsultaRegistroService consultaRegistrosService,
                                        IDashboardService dashboardService,
                                        INotificacaoService notificacaoService,
                                        INavegacaoService navegacaoService,
                                        EditarDashboardPresenter editarDashboardsPresenter,
                                        IAutenticacaoService autenticacaoService)
        {
            _selecaoDashboardView = selecaoDashboardView;
            _dashboardService = dashboardService;
            _notificacaoService = notificacaoService;
            _autenticacaoService = autenticacaoService;
            _editarDashboardPresenter = editarDashboardsPresenter;

            _selecaoDashboardView.CarregarPermissoesDoUsuario(_autenticacaoService.ObterPermissoesValidas());

            MapearEventosDaView();
        }

        private void MapearEventosDaView()
        {
            _selecaoDashboardView.EditarDashboardMenuClickEvent += SelecaoDashboardView_EditarDashboardMenuClickEvent;
            _selecaoDashboardView.CarregarSelecionadoMenuClickEvent += SelecaoDashboardView_CarregarSelecionadoMenuClickEvent;
            _selecaoDashboardView.AbrindoFormularioEvent += SelecaoDashboardView_AbrindoFormularioEvent;
            _selecaoDashboardView.ExibirInativosClickEvent += SelecaoDashboardView_ExibirInativosClickEvent;
        }

        /// <summary>
        /// Casts e to ChangingEventArgs and reads NewValue as the toggle's new state: true shows
        /// every dashboard, false shows only those with Inativo false.
        /// </summary>
        private void SelecaoDashboardView_ExibirInativosClickEvent(object sender, EventArgs e)
        {
            if ((bool)((ChangingEventArgs)e).NewValue == true)
            {
                _selecaoDashboardView.CarregarDashboards(_dashboardViewModels);
                return;
            }

            _selecaoDashboardView.CarregarDashboards(_dashboardViewModels.Where(d => d.Inativo == false));
        }

        /// <summary>
        /// Each time the view raises this event, the list is fetched again from the service.
        /// </summary>
        private void SelecaoDashboardView_AbrindoFormularioEvent(object sender, EventArgs e)
        {
            CarregarListaDeDashboardsDaAPI();
        }

        /// <summary>
        /// Closing with OK is what lets SelecionarDashboard return the selection; with nothing
        /// selected, the dialog stays open.
        /// </summary>
        private void SelecaoDashboardView_CarregarSelecionadoMenuClickEvent(object sender, EventArgs e)
        {
            if (_selecaoDashboardView.DashboardSelecionado == null)
                return;

            _selecaoDashboardView.DialogResult = DialogResult.OK;
            _selecaoDashboardView.Close();
        }

        /// <summary>
        /// Edits the selected dashboard through the edit presenter. A null result leaves the dialog
        /// open and the list untouched.
        /// </summary>
        private async void SelecaoDashboardView_EditarDashboardMenuClickEvent(object sender, EventArgs e)
        {
            if (_selecaoDashboardView.DashboardSelecionado == null)
                return;

            var dashboardEditado = await _editarDashboardPresenter.EditarDashboard(_selecaoDashboardView.DashboardSelecionado, null);

            if (dashboardEditado == null)
                return;

            // Copies the edited Descricao, XmlDashboard and SomenteLeitura into the view list's
            // entry with the same Id, then closes with OK.
            var dashboardSelecionado = _selecaoDashboardView.Dashboards.FirstOrDefault(d => d.Id == dashboardEditado.Id);
            dashboardSelecionado.Descricao = dashboardEditado.Descricao;
            dashboardSelecionado.XmlDashboard = dashboardEditado.XmlDashboard;
            dashboardSelecionado.SomenteLeitura = dashboardEditado.SomenteLeitura;

            _selecaoDashboardView.DialogResult = DialogResult.OK;
            _selecaoDashboardView.Close();
        }

        /// <summary>
        /// Calls PesquisarDashboards with 1, 100 and an empty string, marking the view busy during
        /// the await. A null response shows an error and keeps the earlier list.
        /// </summary>
        private async void CarregarListaDeDashboardsDaAPI()
        {
            _selecaoDashboardView.AguardandoResposta(true);
            var dashboards = await _dashboardService.PesquisarDashboards(1, 100, "");
            _selecaoDashboardView.AguardandoResposta(false);

            if (dashboards == null)
            {
                _notificacaoService.ShowError("Não foi possível obter a lista de dashboards disponíveis", "Gestão de Metas");
                return;
            }

            // Keeps the full list for the toggle, but shows only entries with Inativo false after
            // each load.
            _dashboardViewModels = dashboards.Data;
            _selecaoDashboardView.CarregarDashboards(_dashboardViewModels.Where(d => d.Inativo == false));
        }

        /// <summary>
        /// Shows the dialog modally and returns the view's selected dashboard only when the dialog
        /// closes with OK; any other result returns null.
        /// </summary>
        public DashboardViewModel SelecionarDashboard()
        {
            if (_selecaoDashboardView.ShowDialog() != DialogResult.OK)
                return null;

            return _selecaoDashboardView.DashboardSelecionado;
        }

    }
}
