/*
 * Lists the branches and opens the per-branch configuration dialogs. The constructor sets the
 * title, passes the user's valid permissions to the view, wires the events and starts loading the
 * grid. View_FilialSelecionadaEvent records the chosen row, and each button handler does nothing
 * until a row is chosen. Each handler fetches a fresh copy of the branch by id, hands it to its
 * injected child presenter, and shows that presenter modally. The same child presenter instance is
 * reused every time its dialog opens.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Presenters.Gamificacao.Niveis;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Parametrizacao.Filial;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Parametrizacao.Filiais
{
    public class FiliaisPresenter : IPresenter
    {
        private readonly IFiliaisView _filiaisView;
        private readonly IFilialService _filialService;
        private readonly INavegacaoService _navegacaoService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly PesosDiariosPresenter _pesosDiariosPresenter;
        private readonly FilialFuncionariosPresenter _filialFuncionariosPresenter;
        private readonly AusenciasFuncionarioPresenter _ausenciasFuncionarioPresenter;
        private readonly DefinirNiveisFuncionariosPresenter _definirNiveisFuncionariosPresenter;

        /// <summary>
        /// Set only by View_FilialSelecionadaEvent. It is null until the user picks a row, and
        /// every click handler returns early while it is null.
        /// </summary>
        private FilialViewModel _filialSelecionada;

        public string Titulo
        {
            get => _filiaisView.Text;
            set => _filiaisView.Text = value;
        }

        public IViewBase View => _filiaisView;

        public FiliaisPresenter(IFiliaisView view, IFilialService filialService,
            INavegacaoService navegacaoService,
            INotificacaoService notificacaoService, IAutenticacaoService autenticacaoService,
            PesosDiariosPresenter pesosDiariosPresenter,
            FilialFuncionariosPresenter filialFuncionariosPresenter,
            AusenciasFuncionarioPresenter ausenciasFuncionarioPresenter,
            DefinirNiveisFuncionariosPresenter definirNiveisFuncionariosPresenter)
        {
            _filiaisView = view;
            _filialService = filialService;
            _autenticacaoService = autenticacaoService;
            _navegacaoService = navegacaoService;
            _notificacaoService = notificacaoService;
            _pesosDiariosPresenter = pesosDiariosPresenter;
            _filialFuncionariosPresenter = filialFuncionariosPresenter;
            _ausenciasFuncionarioPresenter = ausenciasFuncionarioPresenter;
            _definirNiveisFuncionariosPresenter = definirNiveisFuncionariosPresenter;
            Titulo = "Configurar Filiais";
            _filiaisView.CarregarPermissoesDoUsuario(_autenticacaoService.ObterPermissoesValidas());
            MapearEventos();
            // CarregarFiliaisDaApi is async void, so the constructor can return before the grid is
            // filled.
            CarregarFiliaisDaApi();
        }

        private void MapearEventos()
        {
            _filiaisView.FuncionariosClickEvent += View_FuncionariosClickEvent;
            _filiaisView.AusenciasClickEvent += View_AusenciasClickEvent;
            _filiaisView.PesosDiariosClickEvent += View_PesosDiariosClickEvent;
            _filiaisView.NiveisFuncionariosClickEvent += View_NiveisFuncionariosClickEvent;
            _filiaisView.FilialSelecionadaEvent += View_FilialSelecionadaEvent;
        }

        private void View_FilialSelecionadaEvent(object sender, FilialViewModel filialViewModel)
        {
            _filialSelecionada = filialViewModel;
        }

        private async void View_PesosDiariosClickEvent(object sender, EventArgs e)
        {
            if (_filialSelecionada == null)
                return;
            // The branch is fetched again by id rather than passing _filialSelecionada, so the
            // dialog works on the service's copy. A null result ends the handler without opening
            // anything.
            var filial = await _filialService.ObterFilialPorId(_filialSelecionada.Id);
            if (filial == null)
            {
                return;
            }
            _pesosDiariosPresenter.CarregarFilial(filial);
            _navegacaoService.MostrarJanelaModal(_pesosDiariosPresenter);
        }

        private async void View_AusenciasClickEvent(object sender, EventArgs e)
        {
            if (_filialSelecionada == null)
                return;
            var filial = await _filialService.ObterFilialPorId(_filialSelecionada.Id);
            if (filial == null)
            {
                return;
            }

            _ausenciasFuncionarioPresenter.CarregarFilial(filial);
            _navegacaoService.MostrarJanelaModal(_ausenciasFuncionarioPresenter);
        }

        /// <summary>
        /// After the dialog, copies the manager of the fetched branch into the grid row and
        /// refreshes the grid. FilialFuncionariosPresenter changes that fetched object in place
        /// when a manager is set or removed.
        /// </summary>
        private async void View_FuncionariosClickEvent(object sender, EventArgs e)
        {
            if (_filialSelecionada == null)
                return;
            var filial = await _filialService.ObterFilialPorId(_filialSelecionada.Id);
            if (filial == null)
            {
                return;
            }

            _filialFuncionariosPresenter.CarregarFilial(filial);
            _navegacaoService.MostrarJanelaModal(_filialFuncionariosPresenter);
            // The row is updated only if it already has a Gerente object. If the fetched branch
            // has a manager, its name and ids are copied; otherwise the row gets an empty name and
            // ids of 0. A row whose Gerente is null stays null even after a manager was set in the
            // dialog.
            if (_filialSelecionada.Gerente != null && filial.Gerente != null)
            {
                _filialSelecionada.Gerente.Nome = filial.Gerente.Nome;
                _filialSelecionada.Gerente.Id = filial.Gerente.Id;
                _filialSelecionada.Gerente.FuncionarioId = filial.Gerente.FuncionarioId;
            }
            else if (_filialSelecionada.Gerente != null)
            {
                _filialSelecionada.Gerente.Nome = "";
                _filialSelecionada.Gerente.Id = 0;
                _filialSelecionada.Gerente.FuncionarioId = 0;
            }

            _filiaisView.AtualizarGrid();
        }

        private async void View_NiveisFuncionariosClickEvent(object sender, EventArgs e)
        {
            if (_filialSelecionada == null)
                return;
            var filial = await _filialService.ObterFilialPorId(_filialSelecionada.Id);
            if (filial == null)
            {
                return;
            }
            _definirNiveisFuncionariosPresenter.CarregarFilial(filial);
            _navegacaoService.MostrarJanelaModal(_definirNiveisFuncionariosPresenter);
        }

        /// <summary>
        /// The busy state is turned off before the null check, so it clears even when the search
        /// returns nothing. A null result leaves the grid as it was.
        /// </summary>
        private async void CarregarFiliaisDaApi()
        {
            _filiaisView.AguardandoResposta(true);
            SearchResultsViewModel<FilialViewModel> dados = await _filialService.PesquisarFiliais(1, 100, "");
            _filiaisView.AguardandoResposta(false);
            if (dados == null)
                return;
            _filiaisView.PopularGrid(dados);
        }
    }
}
