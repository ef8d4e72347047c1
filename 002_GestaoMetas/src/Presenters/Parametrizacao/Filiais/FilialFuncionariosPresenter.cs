/*
 * Manages which employees belong to one branch and who manages it. CarregarFilial stores the
 * branch and enables editing, and every handler then changes that same object, so additions,
 * removals and manager changes made here are seen by whoever passed it in. Employees are added
 * through a search dialog whose results leave out current members. Batch add and remove calls go
 * to IFilialService, and the local list changes only after the service reports success. The
 * manager is picked through IFuncionarioPesquisaService in single-select mode and removed after a
 * confirmation.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Filial;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Parametrizacao.Filial.Funcionarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Threading;
using GestaoMetas.Services.Pesquisas;
using Winforms.CustomControls;

namespace GestaoMetas.Presenters.Parametrizacao.Filiais
{
    public class FilialFuncionariosPresenter : IPresenter
    {
        private readonly IFilialFuncionariosView _filialFuncionariosView;
        private readonly IFilialService _filialService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IBuscarFuncionariosView _buscarFuncionariosView;
        private readonly Services.Parametrizacao.Filial.IFuncionarioService _funcionarioIntegracaoService;
        private readonly IFuncionarioPesquisaService _funcionarioPesquisaService;
        /// <summary>
        /// Null until CarregarFilial runs. AdicionarFuncionario checks for null; the other handlers
        /// assume it is set.
        /// </summary>
        private FilialViewModel _filial;

        public IViewBase View => _filialFuncionariosView;

        public string Titulo
        {
            get => _filialFuncionariosView.Text;
            set => _filialFuncionariosView.Text = value;
        }
        /// <summary>
        /// One instance serves both search events, so every search request passes through the same
        /// debouncer.
        /// </summary>
        private readonly DebounceDispatcher _debounceTimer = new DebounceDispatcher();


        public FilialFuncionariosPresenter(IFilialFuncionariosView filialFuncionariosView,
            IFilialService filialService, INotificacaoService notificacaoService,
            IBuscarFuncionariosView buscarFuncionariosView,
            Services.Parametrizacao.Filial.IFuncionarioService funcionarioIntegracaoService,
            IFuncionarioPesquisaService funcionarioPesquisaService)
        {
            _buscarFuncionariosView = buscarFuncionariosView;
            _filialFuncionariosView = filialFuncionariosView;
            _notificacaoService = notificacaoService;
            _filialService = filialService;
            Titulo = "Adicionar funcionário à filial";
            // Editing stays off until CarregarFilial provides a branch.
            _filialFuncionariosView.HabilitarModoEdicao(false);
            // The two search services are assigned after the events are wired. This order works
            // only because the handlers read those fields when an event fires, not during wiring.
            MapearEventos();
            _funcionarioIntegracaoService = funcionarioIntegracaoService;
            _funcionarioPesquisaService = funcionarioPesquisaService;
        }

        private void MapearEventos()
        {
            _filialFuncionariosView.AdicionarFuncionarioEvent += async (s, e) => await AdicionarFuncionario(s, e);
            _filialFuncionariosView.RemoverFuncionarioEvent += async (s, e) => await RemoverFuncionario(s, e);
            _filialFuncionariosView.RemoverGerenteEvent += async (s, e) => await RemoverGerenteEvent(s, e);
            _filialFuncionariosView.SelecionarGerenteEvent += async (s, e) => await SelecionarGerenteEvent(s, e);
            _buscarFuncionariosView.BuscarPorDescricaoEvent += (s, e) => BuscarFuncionarioEvent(s, e);
            _buscarFuncionariosView.BuscarPorIdEvent += (s, e) => BuscarFuncionarioEvent(s, e);
        }

        private void BuscarFuncionarioEvent(object sender, EventArgs e)
        {
            // The search is passed to _debounceTimer with 500 and ApplicationIdle priority instead
            // of running at once. When SomenteComVendasNaFilial is off, 0 is passed instead of the
            // branch id. Employees already in _filial.Funcionarios are dropped by Id and the rest
            // start unselected: if the service returns ids 1, 2 and 3 and 2 is a member, the grid
            // shows 1 and 3. A null result shows an empty grid, and the loading panel is hidden in
            // both cases.
            _debounceTimer.Debounce(500, async p =>
            {
                _buscarFuncionariosView.ShowLoadingPanel();
                var filialId = _buscarFuncionariosView.SomenteComVendasNaFilial ? _filial.Id : 0;
                var funcionarios = await _funcionarioIntegracaoService.ObterFuncionarios(_buscarFuncionariosView.Id,
                    _buscarFuncionariosView.Nome, filialId);
                if (funcionarios != null)
                {
                    var registroSelecionaveis = funcionarios.Where(s => !_filial.Funcionarios.Any(f => f.Id == s.Id))
                        .Select(s => new Selecionavel<Models.Funcionarios.FuncionarioViewModel>
                        {
                            Registro = s,
                            Selecionado = false
                        }).ToList();
                    _buscarFuncionariosView.PopularGrid(registroSelecionaveis);
                }
                else
                {
                    _buscarFuncionariosView.PopularGrid(new List<Selecionavel<Models.Funcionarios.FuncionarioViewModel>>(1));
                }
                _buscarFuncionariosView.HideLoadingPanel();
            }, null, DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Turns off multi-select before reading the search service and uses only the first record.
        /// A null or empty selection clears the search grid and stops. On success, _filial.Gerente
        /// is created if needed and filled with the returned name and ids, which FiliaisPresenter
        /// reads after the dialog closes.
        /// </summary>
        private async Task SelecionarGerenteEvent(object sender, EventArgs e)
        {
            _funcionarioPesquisaService.MultiSelect = false;
            var selecionados = _funcionarioPesquisaService.ObterRegistros();
            if (selecionados == null || !selecionados.Any())
            {
                _buscarFuncionariosView.LimparGrid();
                return;
            }

            _filialFuncionariosView.ShowAwaitGerente();
            var DefinirGerenteInputModel = new Models.Filial.AdicionadoGerenteInputModel
            {
                FilialId = _filial.Id,
                FuncionarioId = selecionados.First().Id
            };
            var gerente = await _filialService.DefinirGerente(DefinirGerenteInputModel);
            // A null manager ends the handler with only the wait indicator closed.
            if (gerente == null)
            {
                _filialFuncionariosView.CloseAwait();
                return;
            }

            _filialFuncionariosView.CarregarGerente(gerente);
            if (_filial.Gerente == null)
                _filial.Gerente = new GerenteFilialViewModel();
            _filial.Gerente.Nome = gerente.Nome;
            _filial.Gerente.Id = gerente.Id;
            _filial.Gerente.FuncionarioId = gerente.FuncionarioId;
            _filialFuncionariosView.CloseAwait();
            _notificacaoService.ShowInformation("Gerente definido com sucesso. ", "Gestão de Metas");
        }

        public void CarregarFilial(FilialViewModel filialViewModel)
        {
            _filial = filialViewModel;
            _filialFuncionariosView.CarregarRegistro(_filial);
            _filialFuncionariosView.HabilitarModoEdicao(true);
        }

        /// <summary>
        /// ClearValue is set to false right after the question, whatever the answer, so the clear
        /// button never empties the editor by itself. The editor is cleared only by the Clear call
        /// after the service confirms the removal. The code reads _filial.Gerente.Id, so a manager
        /// object must exist.
        /// </summary>
        private async Task RemoverGerenteEvent(object sender, EventArgs e)
        {
            var result = _notificacaoService.ShowQuestion("Deseja remover o gerente vinculado a filial ?",
                    "Gestão de Metas", MessageBoxButtons.YesNo);

            var eventArgs = (ClearButtonClickEventArgs)e;
            eventArgs.ClearValue = false;
            if (result != DialogResult.Yes)
                return;

            _filialFuncionariosView.ShowAwaitGerente();
            var removerGerenteInputModel = new RemoverGerenteInputModel
            {
                FilialId = _filial.Id,
                GerenteId = _filial.Gerente.Id
            };
            var removido = await _filialService.RemoverGerente(removerGerenteInputModel);
            if (!removido)
            {
                _filialFuncionariosView.CloseAwait();
                eventArgs.ClearValue = false;
                return;
            }

            _filialFuncionariosView.CloseAwait();
            _notificacaoService.ShowInformation("Gerente removido com sucesso.",
                "Gestão de Metas");
            // The manager is replaced with an empty-named object rather than null, so code that
            // later reads Gerente.Nome still finds an object. Its ids are left unset.
            _filial.Gerente = new GerenteFilialViewModel { Nome = "" };
            ((SearchButtonEditCustom)sender).Clear();
        }

        /// <summary>
        /// Only selected employees with an Id above 0 are sent to the service. Only a No answer to
        /// the question cancels the removal.
        /// </summary>
        private async Task RemoverFuncionario(object sender, EventArgs e)
        {
            if (!_filial.Funcionarios.Any())
                return;

            var funcionarioRemover = _filial.Funcionarios.Where(f => f.Selecionado && f.Id > 0);
            if (!funcionarioRemover.Any())
            {
                _notificacaoService.ShowWarning("Selecione os funcionários para realizar a remoção!",
                    "Gestão de Metas");
                return;
            }

            if (_notificacaoService.ShowQuestion("Remover os funcionários selecionados?",
                    "Gestão de Metas", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            _filialFuncionariosView.ShowAwait();

            var removerInputModel = new RemoverFuncionariosEmLoteInputModel
            {
                FilialId = _filial.Id,
                FuncionariosIds = funcionarioRemover.Select(c => c.Id).ToList()
            };
            var removido = await _filialService.RemoverFuncionariosEmLote(removerInputModel);
            if (!removido)
            {
                _filialFuncionariosView.CloseAwait();
                return;
            }
            _notificacaoService.ShowInformation("Funcionário(s) removido(s) com sucesso.",
                "Gestão de Metas");
            // After success, every selected entry is removed from the local list. ToList copies
            // the matches first so the removals do not change the collection being enumerated.
            foreach (var item in _filial.Funcionarios.Where(f => f.Selecionado).ToList())
            {
                _filial.Funcionarios.Remove(item);
            }
            _filialFuncionariosView.AtualizarGridFuncionarios();
            _filialFuncionariosView.CloseAwait();
        }

        /// <summary>
        /// Clears the search fields and grid and starts a search with the cleared values, so the
        /// dialog opens with new results. Nothing happens unless the dialog is closed with a result
        /// other than Cancel.
        /// </summary>
        private async Task AdicionarFuncionario(object sender, EventArgs e)
        {
            if (_filial == null)
                return;
            _buscarFuncionariosView.Id = 0;
            _buscarFuncionariosView.Nome = "";
            _buscarFuncionariosView.PopularGrid(new List<Selecionavel<Models.Funcionarios.FuncionarioViewModel>>(1));
            BuscarFuncionarioEvent(sender, e);
            
            if (_buscarFuncionariosView.ShowDialog() == DialogResult.Cancel)
                return;

            _filialFuncionariosView.ShowAwait();
            var atribuirFuncionariosEmLoteInputModel = new AtribuirFuncionariosEmLoteInputModel();
            atribuirFuncionariosEmLoteInputModel.FilialId = _filial.Id;
            // Deferred query: each Any call and the foreach rebuild it. The entries added to
            // _filial are therefore new objects that hold only the Id and Nome of the rows checked
            // in the dialog.
            var funcionariosSelecionados = _buscarFuncionariosView.Funcionarios.Where(f => f.Selecionado)
                .Select(s => new FuncionarioFilialViewModel
                {
                    Id = s.Registro.Id,
                    Nome = s.Registro.Nome
                });

            if (!funcionariosSelecionados.Any())
            {
                _filialFuncionariosView.CloseAwait();
                return;
            }

            atribuirFuncionariosEmLoteInputModel.FuncionariosIds = funcionariosSelecionados.Select(h => h.Id).ToList();
            var resultado = await _filialService.AtribuirFuncionariosEmLote(atribuirFuncionariosEmLoteInputModel);
            // On failure the local list is left unchanged, so the grid shows no employee the
            // service did not accept.
            if (resultado == false)
            {
                _filialFuncionariosView.CloseAwait();
                return;
            }

            foreach (var funcionario in funcionariosSelecionados)
            {
                _filial.Funcionarios.Add(funcionario);
            }

            _filialFuncionariosView.AtualizarGridFuncionarios();
            _filialFuncionariosView.CloseAwait();
        }
    }
}
