/*
 * Runs a modal dashboard editor for one MetaFaturamento record. EditarDashboard checks the
 * read-only rule, resolves the record (passed in or picked by the user), wraps its tracking data
 * in an object data source and shows the dialog. The view holds the shared state: the edited
 * model, the selected MetaFaturamento and the modification flag. On save, the dashboard is
 * serialized to XML, then updated or registered through the dashboard service and reloaded into
 * the view. On close with unsaved changes, the user is asked Yes/No/Cancel and the save handler is
 * reused.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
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
    public class EditarDashboardPresenter : IPresenter
    {
        private readonly INotificacaoService _notificacaoService;
        private readonly IEditarDashboardView _editarDashboardView;
        private readonly IDashboardService _dashboardService;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;

        private readonly IAutenticacaoService _autenticacaoService;
        public IViewBase View => _editarDashboardView;
        public string Titulo
        {
            get => View.Text;
            set => View.Text = value;
        }

        public EditarDashboardPresenter(
            IEditarDashboardView editarDashboardsView,
            INotificacaoService notificacaoService,
            IDashboardService dashboardService,
            ISelecaoRegistrosService selecaoRegistrosService,
            IAutenticacaoService autenticacaoService
        )
        {
            _editarDashboardView = editarDashboardsView;
            _notificacaoService = notificacaoService;
            _selecaoRegistrosService = selecaoRegistrosService;
            _dashboardService = dashboardService;
            _autenticacaoService = autenticacaoService;

            // Handlers are attached here, so they are live before EditarDashboard opens the
            // dialog.
            MapearEventos();
        }

        private void MapearEventos()
        {
            _editarDashboardView.FechandoEditorEvent += EditarDashboardView_FechandoEditorEvent;
            _editarDashboardView.SalvandoDashboardEvent += EditarDashboardView_SalvandoDashboardEvent;
            _editarDashboardView.CarregandoDadosEvent += EditarDashboardView_CarregandoDadosEvent;

            _editarDashboardView.PermitirEdicaoClickEvent += EditarDashboardView_PermitirEdicaoClickEvent;
            _editarDashboardView.AlterarSituacaoClickEvent += EditarDashboardView_AlterarSituacaoClickEvent;
        }

        /// <summary>
        /// These toggles only change the in-memory model; the save handler copies Inativo and
        /// SomenteLeitura into the input model. With no loaded model, nothing happens.
        /// </summary>
        private void EditarDashboardView_AlterarSituacaoClickEvent(object sender, EventArgs e)
        {
            if (_editarDashboardView.DashboardViewModelEditado == null)
                return;

            _editarDashboardView.DashboardViewModelEditado.Inativo = !_editarDashboardView.DashboardViewModelEditado.Inativo;
        }

        private void EditarDashboardView_PermitirEdicaoClickEvent(object sender, EventArgs e)
        {
            if (_editarDashboardView.DashboardViewModelEditado == null)
                return;

            _editarDashboardView.DashboardViewModelEditado.SomenteLeitura = !_editarDashboardView.DashboardViewModelEditado.SomenteLeitura;
        }

        private void EditarDashboardView_CarregandoDadosEvent(object sender, EventArgs e)
        {
            // The cast assumes the view raises this event with DataLoadingEventArgs; any other
            // type throws InvalidCastException.
            var args = (DataLoadingEventArgs)e;

            // Id is a string and is parsed, so a non-numeric Id throws. With no MetaFaturamento
            // the result is 0, a warning is shown and args.Data is left unchanged.
            int metaFaturamentoId = (_editarDashboardView.MetaFaturamento != null) ? int.Parse(_editarDashboardView.MetaFaturamento.Id) : 0;
            if (metaFaturamentoId == 0)
            {
                _notificacaoService.ShowWarning("Você precisa selecionar uma meta de faturamento para carregar os dados de acompanhamento.", "Gestão de Metas");
                return;
            }
            // The handler must fill args.Data before it returns, so the async service call is
            // waited on synchronously. Running it through Task.Run keeps its continuations off the
            // UI thread's context, which this blocking wait holds.
            var dados = Task.Run(() => _dashboardService.ObterDadosPorMetaFaturamentoId(metaFaturamentoId)).GetAwaiter().GetResult();
            // On a null result the error is shown, yet args.Data is still set to null.
            if (dados == null)
                _notificacaoService.ShowError($"Não foi possível obter os dados de acompanhamento da meta com ID {metaFaturamentoId}", "Gestão de Metas");
            args.Data = dados;
        }

        /// <summary>
        /// Because this is async void, the event source, and the closing handler that calls it
        /// directly, get control back at the first await and cannot wait for the save to finish.
        /// </summary>
        private async void EditarDashboardView_SalvandoDashboardEvent(object sender, EventArgs e)
        {
            var savingArgs = (DashboardSavingEventArgs)e;
            // Only the Save command is handled here; every other command is left to the designer's
            // default handling.
            if (savingArgs.Command == DashboardSaveCommand.Save)
            {
                // Handled is set before any await, so the designer sees the save as done here and
                // skips its own saving.
                savingArgs.Handled = true;

                var model = _editarDashboardView.DashboardViewModelEditado;
                // The dashboard title becomes Descricao and the whole layout is stored as an XML
                // string.
                var dashboardXml = savingArgs.Dashboard.SaveToXDocument();
                var dashboardInputModel = new DashboardInputModel
                {
                    Descricao = savingArgs.Dashboard.Title.Text,
                    XmlDashboard = dashboardXml.ToString(),
                    SomenteLeitura = model.SomenteLeitura,
                    Inativo = model.Inativo
                };

                // A positive Id means the dashboard already exists and is updated; an Id of 0 or
                // less registers a new one.
                if (model.Id > 0)
                {
                    var viewModel = await _dashboardService.AtualizarDashboard(model.Id, dashboardInputModel);
                    if (viewModel == null)
                    {
                        _notificacaoService.ShowError("Não foi possível atualizar seu dashboard.", "Gestão de Metas");
                        return;
                    }
                    // naoCarregarNoEditor is true, so the returned model is reloaded into the view
                    // while the open designer content is kept.
                    _editarDashboardView.CarregarDashboard(viewModel, naoCarregarNoEditor: true);
                }
                else
                {
                    var viewModel = await _dashboardService.RegistrarDashboard(dashboardInputModel);
                    if (viewModel == null)
                    {
                        _notificacaoService.ShowError("Não foi possível salvar o dashboard.", "Gestão de Metas");
                        return;
                    }

                    _editarDashboardView.CarregarDashboard(viewModel, naoCarregarNoEditor: true);
                }

                // This message is reached only when the update or the registration returned a
                // model.
                _notificacaoService.ShowInformation("Seu dashboard foi salvo com sucesso!", "Gestão de Metas");
            }
        }

        private void EditarDashboardView_FechandoEditorEvent(object sender, EventArgs e)
        {
            var closingEventArgs = (DashboardClosingEventArgs)e;
            // Designer changes and view-model changes, such as the two toggles, both count as
            // unsaved.
            if (closingEventArgs.IsDashboardModified || _editarDashboardView.ViewModelFoiModificado)
            {
                // The flag is cleared before prompting, so once this handler returns the dashboard
                // is no longer reported as modified.
                closingEventArgs.IsDashboardModified = false;
                var resposta = _notificacaoService.ShowQuestion("O Dashboard não foi salvo ainda! Deseja salvar as alterações?", "Gestão de Metas", MessageBoxButtons.YesNoCancel);
                // Yes saves by building a Save command for the current dashboard. No lets the
                // close go ahead and drops the changes. Cancel keeps the editor open.
                if (resposta == DialogResult.Yes)
                    EditarDashboardView_SalvandoDashboardEvent(sender, new DashboardSavingEventArgs(closingEventArgs.Dashboard, DashboardSaveCommand.Save));
                else if (resposta == DialogResult.Cancel)
                    closingEventArgs.Cancel = true;
            }
        }

        /// <summary>
        /// Returns null when permission is denied or no data source could be built. Otherwise it
        /// blocks in ShowDialog and, after the dialog closes, returns the view's edited model,
        /// whether or not it was saved.
        /// </summary>
        public async Task<DashboardViewModel> EditarDashboard(DashboardViewModel dashboardViewModel, RegistroGenericoViewModel metaFaturamentoViewModel = null)
        {
            // A read-only dashboard can be opened here only by its author.
            if (dashboardViewModel.SomenteLeitura && dashboardViewModel.Autor.Id != _autenticacaoService.UsuarioLogado.Id)
            {
                _notificacaoService.ShowWarning("Você não tem permissão para editar este dashboard!", "Gestão de Metas");
                return null;
            }

            // The result is null when the user picks no MetaFaturamento record.
            var datasources = await ObterDataSources(metaFaturamentoViewModel);
            if (datasources == null)
                return null;

            _editarDashboardView.CarregarDataSources(datasources);
            _editarDashboardView.CarregarDashboard(dashboardViewModel, naoCarregarNoEditor: false);
            _editarDashboardView.ShowDialog();

            return _editarDashboardView.DashboardViewModelEditado;
        }

        /// <summary>
        /// When no record is passed, the user picks one from the meta_faturamento selection and the
        /// first returned entry is used.
        /// </summary>
        private async Task<IEnumerable<IDashboardDataSource>> ObterDataSources(RegistroGenericoViewModel metaFaturamento = null)
        {
            if (metaFaturamento == null)
            {
                metaFaturamento = _selecaoRegistrosService
                                            .ObterRegistros("meta_faturamento", "id", "descricao", 300, "", false, "Carregar uma meta de faturamento")
                                            .FirstOrDefault();

                if (metaFaturamento == null)
                    return null;
            }

            // The view keeps the selected record. The code below reads its Id and Descricao back
            // from there, and the data-loading handler reads it later.
            _editarDashboardView.DefinirMetaFaturamento(metaFaturamento);

            // If ObterDados returns null, the data source is still built, with a null DataSource.
            var dados = await ObterDados(int.Parse(_editarDashboardView.MetaFaturamento.Id));

            // Name shows the record's Descricao, ComponentName is fixed, and the empty DataMember
            // binds the data object itself.
            var dashboardDataSource = new DashboardObjectDataSource()
            {
                Name = _editarDashboardView.MetaFaturamento.Descricao,
                ComponentName = "dadosMetaFaturamento",
                DataSource = dados,
                DataMember = ""
            };

            // The schema is rebuilt from the data object before Fill, so the dashboard fields
            // exist when the data is loaded.
            dashboardDataSource.RebuildResultSchema();
            dashboardDataSource.Fill();
            
            return new List<IDashboardDataSource>()
            {
                dashboardDataSource
            };
        }

        public void CarregarDatasources(IEnumerable<IDashboardDataSource> datasources)
        {
            _editarDashboardView.CarregarDataSources(datasources);
        }

        /// <summary>
        /// Wraps the service call: a null result is reported to the user and passed on as null.
        /// </summary>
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
    }
}
