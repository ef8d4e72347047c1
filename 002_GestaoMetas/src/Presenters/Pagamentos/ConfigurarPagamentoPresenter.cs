/*
 * Drives the payment configuration screen. The user first picks a revenue goal. If the goal has no
 * objective, one is chosen and assigned to it. The payment rules are then loaded for each branch
 * and monthly period, for either the employee or the manager direction. An editor dialog builds
 * product definitions that each carry a commission per objective band for every employee level.
 * These are saved, together with bonus changes, to all checked rows. The goal and objective chosen
 * in the meta selection are kept in fields that every later load and save reads, so a goal must be
 * selected before anything else does work.
 */
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.MetaFaturamento;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Pagamentos.Bonus;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Gamificacao;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.Pagamentos;
using GestaoMetas.Services.Parametrizacao.Objetivo;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Views;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Pagamentos
{
    /// <summary>
    /// Subscribes to the events of the main rules view and the rule editor dialog, and turns their
    /// state into service requests and back into view models.
    /// </summary>
    public class ConfigurarPagamentoPresenter : IPresenter
    {
        private readonly IRegrasPagamentoView _view;
        private readonly IMetaFaturamentoService _metaFaturamentoService;
        private readonly INivelFuncionarioService _nivelFuncionarioService;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IObjetivosService _objetivosService;
        /// <summary>
        /// Editor dialog instance, reused every time a rule is opened; its grouping, detail and
        /// edit-mode state persists between handler calls.
        /// </summary>
        private readonly IEditarRegraPagamentoView _regraPagamentoView;
        private readonly INotificacaoService _notificacaoService;
        private readonly IPagamentoService _pagamentoService;
        private readonly IAlterarBonusPagamentoView _alterarBonusPagamentoView;
        private readonly IMetaFaturamentoPesquisaService _metaFaturamentoPesquisaService;
        /// <summary>
        /// Set by SelecionarMetaClickEvent; its Faixas decide how many applications
        /// SalvarRegraClickEvent produces for each level.
        /// </summary>
        private ObjetivoViewModel _objetivo;
        /// <summary>
        /// Null until a goal is selected; CarregarRegrasPagamento does nothing while it is null.
        /// </summary>
        private MetaFaturamentoViewModel _meta;
        /// <summary>
        /// Gamifications with their employee levels, with no commissions filled in; used as the
        /// level template for the employee direction.
        /// </summary>
        private List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> _gamificacoes;

        /// <summary>
        /// Reads and writes the main view's window text.
        /// </summary>
        public string Titulo { get => _view.Text; set => _view.Text = value; }
        public IViewBase View => _view;

        /// <summary>
        /// Stores the dependencies and subscribes to the view events; handlers returning Task are
        /// wrapped in async lambdas so they fit the void event signature.
        /// </summary>
        public ConfigurarPagamentoPresenter(IRegrasPagamentoView view,
                                            IMetaFaturamentoService metaFaturamentoService,
                                            INivelFuncionarioService nivelFuncionarioService,
                                            ISelecaoRegistrosService selecaoRegistrosService,
                                            IObjetivosService objetivosService,
                                            IEditarRegraPagamentoView regraPagamentoView,
                                            INotificacaoService notificacaoService,
                                            IPagamentoService pagamentoService,
                                            IMetaFaturamentoPesquisaService metaFaturamentoPesquisaService,
                                            IAlterarBonusPagamentoView alterarBonusPagamentoView)
        {
            // Assigned before Titulo is set, because the Titulo setter writes through _view.
            _view = view;
            Titulo = "Configurar pagamentos";
            _metaFaturamentoService = metaFaturamentoService;
            _nivelFuncionarioService = nivelFuncionarioService;
            _selecaoRegistrosService = selecaoRegistrosService;
            _objetivosService = objetivosService;
            _view.SelecionarMetaClickEvent += async (s, e) => await SelecionarMetaClickEvent(s, e);
            _view.AlterarRegraPagamentoClickEvent += AlterarRegraPagamentoClickEvent;
            _view.SelecionarDirecionamentoRegraPagamentoClickEvent += SelecionarDirecionamentoRegraPagamentoClickEvent;
            _view.SelecionouRegraPagamentoClickEvent += async (s, e) => await SelecionouRegraPagamentoClickEvent(s, e);
            _view.AlterarBonusPagamentoEvent += async (s, e) => await AlterarBonusPagamentoEvent(s, e);
            _regraPagamentoView = regraPagamentoView;
            _regraPagamentoView.SelecionarCategoriaProdutoClickEvent += SelecionarCategoriaProdutoClickEvent;
            _regraPagamentoView.SelecionarGrupoProdutoClickEvent += SelecionarGrupoProdutoClickEvent;
            _regraPagamentoView.SelecionarProdutoClickEvent += SelecionarProdutoClickEvent;
            _regraPagamentoView.SelecionarSubgrupoProdutoClickEvent += SelecionarSubgrupoProdutoClickEvent;
            _regraPagamentoView.SalvarRegraClickEvent += async (s, e) => await SalvarRegraClickEvent(s, e);
            _regraPagamentoView.AdicionarAplicacaoClickEvent += AdicionarAplicacaoClickEvent;
            _regraPagamentoView.EditarAplicacaoDoubleClickEvent += EditarAplicacaoDoubleClickEvent;
            _regraPagamentoView.CancelarEdicaoAplicacaoClickEvent += CancelarEdicaoAplicacaoClickEvent;
            _regraPagamentoView.DeletarAplicacaoClickEvent += DeletarAplicacaoClickEvent;
            // Started without being awaited, so the constructor finishes first and _gamificacoes
            // is filled only when the search completes.
            CarregarNiveis();
            _notificacaoService = notificacaoService;
            _pagamentoService = pagamentoService;
            _alterarBonusPagamentoView = alterarBonusPagamentoView;
            _metaFaturamentoPesquisaService = metaFaturamentoPesquisaService;
        }

        /// <summary>
        /// Applies a new bonus value and payment type to every checked period row. It does nothing
        /// for the manager direction.
        /// </summary>
        private async Task AlterarBonusPagamentoEvent(object sender, EventArgs e)
        {
            if (_view.DirecionamentoPagamento == "GERENTE") return;

            // The query is deferred, so the Selecionado flags are read again at each enumeration:
            // at Any, when the request is built, and in the update loop.
            var regrasSelecionadas = _view.RegrasPagamento.Where(s => s.Selecionado);
            if (!regrasSelecionadas.Any())
            {
                _notificacaoService.ShowInformation("Selecione ao menos um período para continuar.", "Regras de pagamento");
                return;
            }

            // The dialog is preloaded with the values of the highlighted rule, not with those of
            // each checked row.
            _alterarBonusPagamentoView.CarregarRegistro(new BonusViewModel 
            { 
                TipoPagamento = _view.RegraPagamentoSelecionada.TipoPagamento,
                ValorBonus = _view.RegraPagamentoSelecionada.ValorBonus
            });
            // Cancelling the dialog leaves both the server and the grid untouched, and no wait
            // indicator has been shown yet.
            if (_alterarBonusPagamentoView.ShowDialog() != DialogResult.OK) return;

            _view.ShowAwait();
            // A single request carries the new bonus together with the (period, branch) pair of
            // every checked row.
            var novoValorBonus = await _pagamentoService.ConfigurarValorBonus(new ConfigurarBonusMetaFaturamentoInputModel
            {
                MetaFaturamentoId = _view.MetaFaturamentoId,
                TipoPagamento = _alterarBonusPagamentoView.BonusViewModel.TipoPagamento,
                ValorBonus = _alterarBonusPagamentoView.BonusViewModel.ValorBonus,
                ConfiguracoesRegraPagamento = regrasSelecionadas.Select(s => new PeriodoFilialRegraPagamentoInputModel
                {
                    PeriodoMensalId = s.Registro.PeriodoMensalId,
                    FilialId = s.Registro.FilialId
                }).ToList()
            });
            // Local rows are updated only when the service reports success, so the grid shows the
            // new bonus without a reload.
            if (novoValorBonus)
            {
                foreach (var r in regrasSelecionadas)
                {
                    r.Registro.ValorBonus = _alterarBonusPagamentoView.BonusViewModel.ValorBonus;
                    r.Registro.TipoPagamento = _alterarBonusPagamentoView.BonusViewModel.TipoPagamento;
                }
            }
            // The grid is refreshed and the wait closed whether or not the service succeeded.
            _view.RefreshDataSourceGridRegrasPagamento();
            _view.CloseAwait();
        }

        /// <summary>
        /// Reloads the rules when the direction changes. A goal id of 0 means no goal is loaded
        /// yet, so nothing is fetched.
        /// </summary>
        private void SelecionarDirecionamentoRegraPagamentoClickEvent(object sender, EventArgs e)
        {
            if (_view.MetaFaturamentoId == 0) return;
            ObterRegrasPagamento();
        }

        /// <summary>
        /// Maps the search result's Data into one entry per gamification, each with its employee
        /// levels.
        /// </summary>
        async void CarregarNiveis()
        {
            var search = await this._nivelFuncionarioService.Pesquisar(1, 30, "");
            // Each level is created with only its name and id; commission values are added later
            // in the editor.
            _gamificacoes = search.Data.Select(s => new PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel
            {
                Gamificacao = s.GamificacaoDescricao,
                GamificacaoId = s.GamificacaoId,
                PremiacaoNiveisFuncionarios = s.NiveisFuncionarios.Select(nv => new PremiacaoNivelFuncionarioRegraPagamentoViewModel
                {
                    NivelFuncionario = nv.NivelDescricao,
                    NivelFuncionarioId = nv.NivelId
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// Opens the rule editor for the highlighted grouping once at least one period row is
        /// checked.
        /// </summary>
        private void AlterarRegraPagamentoClickEvent(object sender, EventArgs e)
        {

            if (!_view.RegrasPagamento.Where(s => s.Selecionado).Any())
            {
                _notificacaoService.ShowInformation("Selecione ao menos um período para continuar.", "Regras de pagamento");
                return;
            }

            // A clone is passed, so edits in the dialog do not change the grid's object; the grid
            // picks up the saved state through ObterDetalhamentoRegraPagamento after a save.
            var agrupamentoSelecionado = _view.DetalhamentoRegraSelecionado.Clone();
            _regraPagamentoView.ExibirRegraAgrupamentoProduto(agrupamentoSelecionado);
            _regraPagamentoView.ShowDialog();
        }

        /// <summary>
        /// Removes the selected application from the edited grouping after the user confirms with
        /// Yes.
        /// </summary>
        private void DeletarAplicacaoClickEvent(object sender, EventArgs e)
        {

            if (_notificacaoService.ShowQuestion("Deseja remover a aplicação selecionada?", "Remover aplicação", MessageBoxButtons.YesNo) == DialogResult.No) return;
            _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.Remove(_regraPagamentoView.DetalheSelecionado);
            _regraPagamentoView.AtualizarAplicacoes();

        }

        /// <summary>
        /// Moves the selected application into the edit fields: a clone is shown and the original
        /// is removed from the list. Cancel puts DetalheEmEdicao back, and Add stores the edited
        /// copy.
        /// </summary>
        private void EditarAplicacaoDoubleClickEvent(object sender, EventArgs e)
        {

            // Blocks a second edit while one is open; otherwise the first edited item would
            // already be out of the list and a second one would also be removed.
            if (_regraPagamentoView.ModoEdicao)
            {
                _notificacaoService.ShowInformation("Finalize a edição da regra para continuar;", "Configuração de regras");
                return;
            }

            _regraPagamentoView.EditarDetalheRegraPagamento(_regraPagamentoView.DetalheSelecionado.Clone());
            _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.Remove(_regraPagamentoView.DetalheSelecionado);
            _regraPagamentoView.ModoEdicao = true;
            _regraPagamentoView.AtualizarAplicacoes();

        }

        /// <summary>
        /// Puts the item being edited back into the list unchanged and leaves edit mode. It does
        /// nothing when no edit is open.
        /// </summary>
        private void CancelarEdicaoAplicacaoClickEvent(object sender, EventArgs e)
        {

            if (!_regraPagamentoView.ModoEdicao) return;

            _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.Add(_regraPagamentoView.DetalheEmEdicao);
            _regraPagamentoView.ModoEdicao = false;
            _regraPagamentoView.LimparEdicao();
            _regraPagamentoView.AtualizarAplicacoes();
        }

        /// <summary>
        /// Adds the editor's current definition as a new application, unless one with the same four
        /// product ids already exists.
        /// </summary>
        private void AdicionarAplicacaoClickEvent(object sender, EventArgs e)
        {

            // Duplicates are matched on all four ids together. For example, group 3 with product
            // 10 and group 3 with product 11 are both accepted, but adding group 3 with product 10
            // again is refused.
            var regrasParaVerificar = _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.FirstOrDefault(s =>
                                                                                        s.ProdutoGrupoPrincipalId == _regraPagamentoView.DetalheRegraPagamento.ProdutoGrupoPrincipalId
                                                                                        && s.ProdutoSubgrupoId == _regraPagamentoView.DetalheRegraPagamento.ProdutoSubgrupoId
                                                                                        && s.ProdutoCategoriaId == _regraPagamentoView.DetalheRegraPagamento.ProdutoCategoriaId
                                                                                        && s.ProdutoId == _regraPagamentoView.DetalheRegraPagamento.ProdutoId);
            if (regrasParaVerificar != null)
            {
                _notificacaoService.ShowInformation("Já existe uma regra adicionada com a mesma definição.", "Configuração de regras");
                return;
            }

            // A clone is stored, so the list item is a separate object from the editor's working
            // detail that LimparEdicao then resets.
            _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.Add(_regraPagamentoView.DetalheRegraPagamento.Clone());
            _regraPagamentoView.ModoEdicao = false;
            _regraPagamentoView.LimparEdicao();
            _regraPagamentoView.AtualizarAplicacoes();

        }

        /// <summary>
        /// The four product lookup handlers share SelecionarRegistro and write the chosen
        /// description and id into the working detail; closing the lookup without a choice leaves
        /// the detail unchanged.
        /// </summary>
        private void SelecionarSubgrupoProdutoClickEvent(object sender, EventArgs e)
        {

            var resultadoSubgrupoSelecionado = SelecionarRegistro(tabela: "produto_subgrupo", tipoAplicao: TipoAplicacao.SubgrupoProduto);
            if (resultadoSubgrupoSelecionado == null) return;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoSubgrupo = resultadoSubgrupoSelecionado.Item2;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoSubgrupoId = resultadoSubgrupoSelecionado.Item1;

        }

        private void SelecionarProdutoClickEvent(object sender, EventArgs e)
        {

            // Same pattern as the subgroup lookup, applied to the product table.
            var resultadoProdutoSelecionado = SelecionarRegistro(tabela: "produto", tipoAplicao: TipoAplicacao.Produto);
            if (resultadoProdutoSelecionado == null) return;
            _regraPagamentoView.DetalheRegraPagamento.Produto = resultadoProdutoSelecionado.Item2;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoId = resultadoProdutoSelecionado.Item1;

        }

        private void SelecionarGrupoProdutoClickEvent(object sender, EventArgs e)
        {
            // Same pattern, applied to the main product group table.
            var resultadoGrupoSelecionado = SelecionarRegistro(tabela: "produto_grupo_principal", tipoAplicao: TipoAplicacao.GrupoProduto);
            if (resultadoGrupoSelecionado == null) return;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoGrupoPrincipal = resultadoGrupoSelecionado.Item2;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoGrupoPrincipalId = resultadoGrupoSelecionado.Item1;

        }

        private void SelecionarCategoriaProdutoClickEvent(object sender, EventArgs e)
        {

            // Same pattern, applied to the product category table.
            var resultadoCategoriaSelecionado = SelecionarRegistro(tabela: "produto_categoria", tipoAplicao: TipoAplicacao.CategoriaProduto);
            if (resultadoCategoriaSelecionado == null) return;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoCategoria = resultadoCategoriaSelecionado.Item2;
            _regraPagamentoView.DetalheRegraPagamento.ProdutoCategoriaId = resultadoCategoriaSelecionado.Item1;

        }


        /// <summary>
        /// Flattens the edited grouping into one application per detail × gamification × level ×
        /// objective band. It saves these to every checked period row, then reloads the highlighted
        /// rule and closes the dialog.
        /// </summary>
        async Task SalvarRegraClickEvent(object sender, EventArgs e)
        {

            // An empty grouping is refused before any request is made.
            if (!_regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento.Any())
            {
                _notificacaoService.ShowWarning("Adicione ao menos uma regra de pagamento para continuar.", "Salvar regra de pagamento");
                return;
            }

            var regraInput = new RegraPagamentoInputModel { Direcionamento = _view.DirecionamentoPagamento };

            foreach (var d in _regraPagamentoView.AgrupamentoProdutoRegraPagamento.Detalhamento)
            {

                // Example: 2 details, 1 gamification with 3 levels, and an objective with 4 bands
                // give 2 × 1 × 3 × 4 = 24 applications.
                foreach (var nv in d.Premiacoes)
                {

                    foreach (var g in nv.PremiacaoNiveisFuncionarios)
                    {

                        // The bands come from _objetivo, which is why a goal must be selected
                        // before saving.
                        foreach (var m in _objetivo.Faixas)
                        {

                            // If a level has no entry for a band, faixa keeps its type's default
                            // and is still sent as that band's commission.
                            g.FaixaObjetivoComissao.TryGetValue(m.Id, out var faixa);
                            regraInput.Aplicacoes.Add(new AplicacaoPagamentoInputModel
                            {
                                NivelFuncionarioId = g.NivelFuncionarioId,
                                AgrupamentoProdutoId = d.AgrupamentoProdutoId,
                                AgrupamentoProduto = d.AgrupamentoProduto,
                                ProdutoGrupoPrincipalId = d.ProdutoGrupoPrincipalId,
                                ProdutoCategoriaId = d.ProdutoCategoriaId,
                                ProdutoSubgrupoId = d.ProdutoSubgrupoId,
                                ProdutoId = d.ProdutoId,
                                FaixaId = m.Id,
                                TipoPagamento = d.TipoPagamento,
                                Comissao = faixa
                            });

                        }
                    }
                }
            }


            try
            {
                _regraPagamentoView.ShowAwait();

                // The same rule set is applied to the branch and period of every checked row in
                // the main grid.
                var regrasPagamento = new ConfigurarRegrasPagamentoMetaFaturamentoInputModel
                {
                    MetaFaturamentoId = _view.MetaFaturamentoId,
                    Regra = regraInput,
                    ConfiguracoesRegraPagamento = _view.RegrasPagamento.Where(s => s.Selecionado).Select(s => new PeriodoFilialRegraPagamentoInputModel { FilialId = s.Registro.FilialId, PeriodoMensalId = s.Registro.PeriodoMensalId }).ToList()
                };



                var retorno = await _pagamentoService.RegistrarRegras(regrasPagamento);
                // On failure the dialog stays open for correction; the finally block still closes
                // the wait indicator.
                if (!retorno) return;

                // The highlighted rule is reloaded before the dialog closes, so the main view
                // shows the saved state.
                await ObterDetalhamentoRegraPagamento();

                _view.ExibirRegraPagamentoSelecionada();
                _regraPagamentoView.Close();
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _regraPagamentoView.CloseAwait();
            }

        }

        /// <summary>
        /// Lets the user pick one goal and loads its objective, band columns and payment rules.
        /// </summary>
        async Task SelecionarMetaClickEvent(object sender, EventArgs e)
        {

            // Single selection; only the first returned record is used.
            _metaFaturamentoPesquisaService.MultiSelect = false;
            var result = _metaFaturamentoPesquisaService.ObterRegistros();
            if (result == null || !result.Any()) return;

            _view.ShowAwait();
            _meta = await _metaFaturamentoService.ObterMetaPorId(result.FirstOrDefault().Id);
            // The wait indicator opened above must be closed on every early return, which is why
            // each branch calls CloseAwait.
            if (_meta == null)
            {
                _view.CloseAwait();
                return;
            }
            _view.MetaFaturamentoId = _meta.Id;
            _view.MetaFaturamentoDescricao = _meta.Descricao;

            // An ObjetivoId of 0 means the goal has no objective. The user is warned and asked to
            // pick one, SelecionarObjetivo assigns it on the server, and the local _meta is
            // updated to match.
            if (_meta.ObjetivoId == 0)
            {
                _notificacaoService.ShowWarning("A meta selecionada não contém um objetivo." + Environment.NewLine + "Selecione um objetivo para realizar a configuração do pagamento.", "Configurar regras de pagamento");
                _objetivo = await SelecionarObjetivo();
                if (_objetivo == null)
                {
                    _view.CloseAwait();
                    return;
                }
                _meta.ObjetivoId = _objetivo.Id;
                _meta.Objetivo = _objetivo.Descricao;
            }
            else
            {
                _objetivo = await _objetivosService.ObterPorId(_meta.ObjetivoId);
                if (_objetivo == null)
                {
                    _view.CloseAwait();
                    return;
                }
            }

            // Both views receive the objective before the rules load, so the band columns exist
            // when data arrives.
            _view.CarregarFaixaObjetivos(_objetivo);
            _regraPagamentoView.ExibirObjetivo(_objetivo);
            // The try/finally closes the wait indicator even if loading the rules throws.
            try
            {
                await CarregarRegrasPagamento();
            }
            finally
            {
                _view.CloseAwait();
            }
        }

        /// <summary>
        /// Loads the full detail of the newly highlighted rule and shows it; no rule highlighted
        /// means no action.
        /// </summary>
        async Task SelecionouRegraPagamentoClickEvent(object sender, EventArgs e)
        {
            if (_view.RegraPagamentoSelecionada == null) return;
            await ObterDetalhamentoRegraPagamento();
            _view.ExibirRegraPagamentoSelecionada();
        }

        /// <summary>
        /// A void wrapper so that the synchronous direction handler can start the load; callers do
        /// not wait for it to finish.
        /// </summary>
        public async void ObterRegrasPagamento()
        {
            await CarregarRegrasPagamento();
        }

        private async Task CarregarRegrasPagamento()
        {
            if (_meta == null) return;

            // The editor's level template is reset on every load, so it always matches the current
            // direction.
            _regraPagamentoView.ExibirNiveisPremiacoesGrid(ObterNiveisParaConfiguracao());
            // "FUNCIONARIO" maps to Funcionario and any other value maps to Gerente.
            // PreencherDetalhamento is false, so only the summary rows are fetched.
            var regras = await _pagamentoService.ObterRegrasPagamento(new ObterRegrasPagamentoQuery
            {
                Direcionamento = _view.DirecionamentoPagamento.Equals("FUNCIONARIO") ? ObterRegrasPagamentoQuery.DirecionamentoRegra.Funcionario : ObterRegrasPagamentoQuery.DirecionamentoRegra.Gerente,
                MetaFaturamentoId = _view.MetaFaturamentoId,
                PreencherDetalhamento = false
            });

            // Each rule is wrapped in Selecionavel so rows can be checked; the bonus and save
            // handlers read those Selecionado flags.
            _view.CarregarGridConfiguracaoPagamentos(regras.Select(s => new Selecionavel<RegraPagamentoViewModel>(s)).ToList());
        }

        /// <summary>
        /// Fetches the rule for the highlighted row's branch and period with full detail, and
        /// rebuilds its groupings in the shape the editor uses.
        /// </summary>
        async Task ObterDetalhamentoRegraPagamento()
        {

            if (_view.RegraPagamentoSelecionada == null) return;

            var regras = await _pagamentoService.ObterRegrasPagamento(new ObterRegrasPagamentoQuery
            {
                Direcionamento = _view.DirecionamentoPagamento.Equals("FUNCIONARIO") ? ObterRegrasPagamentoQuery.DirecionamentoRegra.Funcionario : ObterRegrasPagamentoQuery.DirecionamentoRegra.Gerente,
                MetaFaturamentoId = _view.MetaFaturamentoId,
                FilialId = _view.RegraPagamentoSelecionada.FilialId,
                PeriodoMensalId = _view.RegraPagamentoSelecionada.PeriodoMensalId,
                PreencherDetalhamento = true
            });

            if (!regras.Any()) return;
            var regra = regras.FirstOrDefault();
            if (regra == null) return;

            // The groupings are replaced, not merged, so repeated selection does not duplicate
            // them.
            _view.RegraPagamentoSelecionada.AgrupamentosProduto.Clear();
            _view.RegraPagamentoSelecionada.AgrupamentosProduto.AddRange(regra.AgrupamentosProduto);

            foreach (var agrupamento in _view.RegraPagamentoSelecionada.AgrupamentosProduto)
            {
                // The server returns one application per level per band. Grouping by the five ids
                // rebuilds one editor detail per product definition; for example, 3 levels × 4
                // bands for one product gives 12 applications, which form one group.
                var aplicacoesAgrupamento = agrupamento.Aplicacoes
                    .GroupBy(g => new { g.AgrupamentoProdutoId, g.ProdutoGrupoPrincipalId, g.ProdutoSubgrupoId, g.ProdutoCategoriaId, g.ProdutoId });

                foreach (var aplicacoes in aplicacoesAgrupamento)
                {
                    // The descriptive fields are the same across the group, so they are taken from
                    // its first item.
                    var aplicacao = aplicacoes.First();

                    var detalhamento = new DetalhamentoRegraPagamentoViewModel
                    {
                        Produto = aplicacao.Produto,
                        ProdutoId = aplicacao.ProdutoId,
                        ProdutoCategoria = aplicacao.ProdutoCategoria,
                        ProdutoCategoriaId = aplicacao.ProdutoCategoriaId,
                        ProdutoGrupoPrincipal = aplicacao.ProdutoGrupoPrincipal,
                        ProdutoGrupoPrincipalId = aplicacao.ProdutoGrupoPrincipalId,
                        ProdutoSubgrupo = aplicacao.ProdutoSubgrupo,
                        ProdutoSubgrupoId = aplicacao.ProdutoSubgrupoId,
                        TipoPagamento = aplicacao.TipoPagamento,
                        AgrupamentoProduto = aplicacao.AgrupamentoProduto,
                        AgrupamentoProdutoId = aplicacao.AgrupamentoProdutoId
                    };

                    agrupamento.Detalhamento.Add(detalhamento);

                    // The prize structure mirrors the editor's current level template, which was
                    // set by CarregarRegrasPagamento. A level with no saved applications gets an
                    // empty band dictionary.
                    foreach (var premiacaoNivel in _regraPagamentoView.PremiacoesNiveisFuncionarioEdicao)
                    {

                        var premiacoes = new List<PremiacaoNivelFuncionarioRegraPagamentoViewModel>();
                        var pg = new PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel
                        {
                            Gamificacao = premiacaoNivel.Gamificacao,
                            GamificacaoId = premiacaoNivel.GamificacaoId,
                            PremiacaoNiveisFuncionarios = premiacoes
                        };

                        foreach (var nivel in premiacaoNivel.PremiacaoNiveisFuncionarios)
                        {
                            // Distinct collapses repeated identical (band, commission) pairs. A
                            // band saved with two different commissions for the same level would
                            // make ToDictionary throw on the duplicate key.
                            var faixas = aplicacoes.Where(a => a.NivelFuncionarioId == nivel.NivelFuncionarioId).Select(s => new { s.FaixaId, s.Comissao }).Distinct().ToDictionary(f => f.FaixaId, c => c.Comissao);
                            var pns = new PremiacaoNivelFuncionarioRegraPagamentoViewModel
                            {
                                NivelFuncionario = nivel.NivelFuncionario,
                                NivelFuncionarioId = nivel.NivelFuncionarioId,
                                FaixaObjetivoComissao = faixas
                            };

                            premiacoes.Add(pns);

                        }

                        detalhamento.Premiacoes.Add(pg);

                    }


                }

            }

        }

        /// <summary>
        /// Lists objectives from a search call with arguments 1 and 30 and lets the user choose
        /// one. The choice is assigned to the current goal on the server, and the service's
        /// returned objective is used. Cancelling, or a null from the service, gives null.
        /// </summary>
        async Task<ObjetivoViewModel> SelecionarObjetivo()
        {
            var resultbusca = await this._objetivosService.PesquisarObjetivos(1, 30, "");
            _selecaoRegistrosService.CarregarRegistros(resultbusca.Data.Select(s => new RegistroGenericoViewModel
            {
                Descricao = s.Descricao,
                Id = s.Id.ToString(),
                Selecionado = false
            }));

            var objetivoselecionado = _selecaoRegistrosService.ObterRegistros(false, "Selecione um objetivo.").FirstOrDefault();
            if (objetivoselecionado == null) return null;

            var meta = await this._metaFaturamentoService.AtribuirObjetivo(new AtribuirObjetivoInputModel
            {
                MetaFaturamentoId = _meta.Id,
                ObjetivoId = objetivoselecionado.Id.ToInt()
            });
            if (meta == null) return null;

            return meta;
        }

        /// <summary>
        /// Opens the generic lookup on the given table, using the id and descricao columns, up to
        /// 300 rows, with single selection. It returns the chosen (id, description) pair, or null
        /// when nothing was chosen; int.Parse throws if the id is not an integer.
        /// </summary>
        Tuple<int, string> SelecionarRegistro(string tabela, TipoAplicacao tipoAplicao)
        {

            _selecaoRegistrosService.Titulo = $"Selecionar Subgrupo";
            var resultadoSelecao = _selecaoRegistrosService.ObterRegistros(tabela: tabela,
                                                            campoId: "id",
                                                            campoDescricao: "descricao",
                                                            limiteRegistros: 300,
                                                            filtroSql: "",
                                                            multiSelect: false);

            var registro = resultadoSelecao.FirstOrDefault();
            if (registro == null) return null;
            return new Tuple<int, string>(int.Parse(registro.Id), registro.Descricao);

        }

        /// <summary>
        /// Chooses the level template that the editor grid configures, depending on the direction.
        /// </summary>
        List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> ObterNiveisParaConfiguracao()
        {

            // The manager direction uses one fixed entry: gamification "GERAL" with id 1, holding
            // a single level "GERENTE" with id 1.
            if (_view.DirecionamentoPagamento == "GERENTE")
            {
                return new List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel>() {new PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel{
                Gamificacao = "GERAL",
                GamificacaoId = 1,
                PremiacaoNiveisFuncionarios = new List<PremiacaoNivelFuncionarioRegraPagamentoViewModel>
                {
                    new PremiacaoNivelFuncionarioRegraPagamentoViewModel
                    {
                        NivelFuncionarioId = 1 ,NivelFuncionario = "GERENTE"
                    }
                }
            }};
            }

            // ToList returns a new list, but its entries are the same objects held in
            // _gamificacoes.
            return _gamificacoes.ToList();
        }

    }


}
