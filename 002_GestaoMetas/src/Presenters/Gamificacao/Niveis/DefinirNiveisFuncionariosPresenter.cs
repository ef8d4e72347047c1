/*
 * Loads a branch's employees with their level in each product grouping, computes each employee's
 * share of the grouping's sales for a chosen period, and lets the user assign a gamification level
 * to one or several employees. CarregarFilial is the entry point: it sets _filial and the default
 * period, loads groupings and levels, then fills the employee rows. The rows are cached in
 * _niveisAgrupamentoFuncionarios and filtered by the selected grouping. A level change sends every
 * affected row to the service in one call and updates the rows only when the call succeeds.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Services.AgrupamentoProduto;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Gamificacao;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Views;
using GestaoMetas.Views.Gamificacao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GestaoMetas.Presenters.Gamificacao.Niveis
{
    public class DefinirNiveisFuncionariosPresenter : IPresenter
    {
        private readonly IDefinirNiveisFuncionariosView _view;
        private readonly IFilialService _filialService;
        private readonly IAgrupamentosProdutosFaturamentoService _agrupamentoProdutoService;
        private readonly INivelFuncionarioService _nivelFuncionarioService;
        private readonly INotificacaoService _notificacaoService;
        private readonly IVendasService _vendasService;

        public string Titulo
        {
            get { return _view.Text; }
            set { _view.Text = value; }
        }

        public IViewBase View
        {
            get { return _view; }
        }

        /// <summary>
        /// Set only by CarregarFilial and read by CarregarFuncionarios and the level-change handler
        /// for the branch Id, so both need a successful CarregarFilial first.
        /// </summary>
        private FilialViewModel _filial;

        /// <summary>
        /// Starts empty, so filtering by grouping before any load gives an empty grid;
        /// CarregarFuncionarios replaces the whole list, which also drops earlier check marks.
        /// </summary>
        private List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>> _niveisAgrupamentoFuncionarios = new List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>();
        private IEnumerable<GamificacaoViewModel> _gamificacoes;

        public DefinirNiveisFuncionariosPresenter(IDefinirNiveisFuncionariosView view, INotificacaoService notificacaoService, IFilialService filialService,
            IAgrupamentosProdutosFaturamentoService agrupamentoProdutoService, INivelFuncionarioService nivelFuncionarioService,
            IVendasService vendasService)
        {
            _view = view;
            _filialService = filialService;
            _agrupamentoProdutoService = agrupamentoProdutoService;
            _nivelFuncionarioService = nivelFuncionarioService;
            _notificacaoService = notificacaoService;
            _vendasService = vendasService;

            MapearEventos();
            // CarregarNiveisDaApi is async void, so the constructor returns before the level list
            // arrives; the view receives its level choices when the call completes.
            CarregarNiveisDaApi();
        }

        private void MapearEventos()
        {
            _view.ListarNiveisAgrupamentoFuncionarioEvent += async (s, e) => await CarregarFuncionarios();
            _view.NivelFuncionarioAlteradoEvent += async (s, e) => await View_NivelFuncionarioAlteradoEvent(s, e);
            // Grouping changes only refilter the cached rows and make no service call.
            _view.SelecionouAgrupamentoProdutoEvent += (s, e) => CarregarNivelFuncionairiosNoAgrupamentoSelecionado();
        }

        private async Task View_NivelFuncionarioAlteradoEvent(object sender, EventArgs e)
        {
            // The editor's new value is the chosen level; e must be a DevExpress ChangingEventArgs
            // or the cast throws.
            var linhaSelecionada = (NivelGamificacaoViewModel)((DevExpress.XtraEditors.Controls.ChangingEventArgs)e).NewValue;

            var itensSelecionados = _view.NiveisAgrupamentosFuncionario.Where(n => n.Selecionado).Select(s => s.Registro).ToList();

            // With no checked rows the change applies to the focused row alone, so one edit covers
            // either a bulk selection or a single employee.
            if (!itensSelecionados.Any())
            {
                itensSelecionados.Add(_view.NivelAgrupamentoFuncionarioSelecionado);
            }

            // Example: checked rows for employees 10 and 11 in grouping 5, with level 3 chosen,
            // become two entries (level 3, employee 10, grouping 5) and (level 3, employee 11,
            // grouping 5), sent together for the current branch.
            var model = new AtribuirNiveisFuncionariosInputModel()
            {
                FilialId = _filial.Id,
                NiveisFuncionarios = itensSelecionados.Select(s => new NivelFuncionarioInputModel
                {
                    NivelFuncionarioId = linhaSelecionada.NivelId,
                    FuncionarioId = s.FuncionarioId,
                    AgrupamentoProdutoId = s.AgrupamentoProdutoId
                }).ToList()
            };

            _view.AguardandoRespostaNiveis(true);

            var retorno = await _nivelFuncionarioService.AtribuirNiveisFuncionarios(model);

            _view.AguardandoRespostaNiveis(false);

            // On a false result the change is flagged as cancelled and the local rows are left
            // untouched.
            if (retorno == false)
            {
                ((DevExpress.XtraEditors.Controls.ChangingEventArgs)e).Cancel = true;
                return;
            }

            // Rows are changed in place only after the service accepts; the displayed text comes
            // from the level's ToString, and RefreshDataSource redraws them.
            foreach (var registroEditado in itensSelecionados)
            {
                registroEditado.NivelFuncionario = $"{linhaSelecionada}";
                registroEditado.NivelFuncionarioId = linhaSelecionada.NivelId;
            }

            _view.RefreshDataSource();
        }

        private void CarregarNivelFuncionairiosNoAgrupamentoSelecionado()
        {
            // Clears the check marks in every grouping, not only the visible one, so a later bulk
            // change cannot reach rows hidden by the filter.
            DesselecionarFuncionarios();

            var nivelFuncionario = _niveisAgrupamentoFuncionarios
                                 .Where(n => n.Registro.AgrupamentoProdutoId == _view.AgrupamentoProdutoSelecionado.Id)
                                 .OrderByDescending(v => v.Registro.PercentualVendas).ToList();

            _view.CarregarNiveisFuncionario(nivelFuncionario);
        }

        private void DesselecionarFuncionarios()
        {
            foreach (var registro in _niveisAgrupamentoFuncionarios)
            {
                registro.Selecionado = false;
            }
        }

        private async Task CarregarFuncionarios()
        {
            _view.ShowAwait();
            _view.AguardandoRespostaNiveis(true);

            var niveisFuncionario = await _filialService.ObterNiveisAgrupamentoPorFilial(_filial.Id);

            if (niveisFuncionario == null)
            {
                _notificacaoService.ShowError("Não foi possível carregar os níveis do funcionário selecionado.", "Gestão de Metas");

                _view.AguardandoRespostaNiveis(false);
                _view.CloseAwait();
                return;
            }

            // Uses the period currently shown in the view, with fixed 0 and false arguments; a
            // null or empty result leaves ValorVenda and PercentualVendas as they came from the
            // branch's level data.
            var vendasDaFilial = await _vendasService.ObterVendasAgrupamentoPorPeriodo(
                _filial.Id, 0, _view.InicioPerido, _view.TerminoPeriodo, false);

            _niveisAgrupamentoFuncionarios = niveisFuncionario.Select(s => new Selecionavel<NivelAgrupamentoFuncionarioViewModel>
            {
                Registro = s
            }).ToList();

            if (vendasDaFilial != null && vendasDaFilial.Any())
            {
                foreach (var registros in _niveisAgrupamentoFuncionarios.GroupBy(g => g.Registro.AgrupamentoProdutoId))
                {
                    // The grouping total covers all sales of that grouping, including sellers who
                    // have no level row.
                    var totalVendas = vendasDaFilial.Where(r => r.AgrupamentoProdutoId == registros.Key).Sum(v => v.ValorVenda);

                    foreach (var funcionario in registros)
                    {
                        var valorVenda = vendasDaFilial.Where(r => r.AgrupamentoProdutoId == funcionario.Registro.AgrupamentoProdutoId &&
                                                                   r.FuncionarioId == funcionario.Registro.FuncionarioId).Sum(v => v.ValorVenda);

                        funcionario.Registro.ValorVenda = valorVenda;

                        if (valorVenda > 0)
                        {
                            // Example: a grouping total of 2,000 and employee sales of 500 give
                            // 500 * 100 / 2,000 = 25.00; the guard skips employees with no sales
                            // in the period.
                            funcionario.Registro.PercentualVendas = Math.Round(valorVenda * 100 / totalVendas, 2);
                        }
                    }
                }
            }

            CarregarNivelFuncionairiosNoAgrupamentoSelecionado();

            _view.AguardandoRespostaNiveis(false);
            _view.CloseAwait();
        }

        /// <summary>
        /// async void, so callers cannot await it; a null argument changes nothing, while a branch
        /// the service cannot return sets _filial to null and stops after a warning.
        /// </summary>
        public async void CarregarFilial(FilialViewModel filialViewModel)
        {
            if (filialViewModel == null)
            {
                return;
            }

            _filial = await _filialService.ObterFilialPorId(filialViewModel.Id);

            if (_filial == null)
            {
                _notificacaoService.ShowWarning("Não foi possível carregar os funcionários da filial", "Gestão de Metas");
                return;
            }

            // The default period runs from one month ago up to now and is set before loading, so
            // CarregarFuncionarios reads these dates.
            _view.InicioPerido = DateTime.Now.AddMonths(-1);
            _view.TerminoPeriodo = DateTime.Now;

            _view.CarregarRegistro(_filial);

            // Groupings are fetched only when the view has none; later branch loads reuse the
            // view's list.
            if (_view.AgrupamentosProdutos == null || _view.AgrupamentosProdutos.Count == 0)
            {
                await CarregarAgrupamentosDaApi();
            }

            // Levels are requested again without awaiting, so they may arrive after the employee
            // rows.
            CarregarNiveisDaApi();
            await CarregarFuncionarios();
            // CarregarFuncionarios already refilters on success; this call also runs after its
            // failure path and then filters whatever list was loaded before.
            CarregarNivelFuncionairiosNoAgrupamentoSelecionado();
        }

        private async void CarregarNiveisDaApi()
        {
            _view.AguardandoRespostaNiveis(true);

            var resposta = await _nivelFuncionarioService.Pesquisar(1, 30, "");

            _view.AguardandoRespostaNiveis(false);

            if (resposta == null)
            {
                _notificacaoService.ShowWarning("Não foi possível carregar a lista de níveis de funcionários do servidor", "Gestão de Metas");
                return;
            }

            _gamificacoes = resposta.Data;
            _view.CarregarNiveisDisponiveis(_gamificacoes);
        }
                
        private async Task CarregarAgrupamentosDaApi()
        {
            var resposta = await _agrupamentoProdutoService.ObterListaDeAgrupamentos();

            // A missing response only warns, and the view keeps any groupings it already had.
            if (resposta == null)
            {
                _notificacaoService.ShowWarning("Não foi possível carregar os agrupamentos de produtos do servidor", "Gestão de Metas");
                return;
            }
            
            _view.CarregarAgrupamentosProdutos(resposta.Data.ToList());
        }
    }
}
