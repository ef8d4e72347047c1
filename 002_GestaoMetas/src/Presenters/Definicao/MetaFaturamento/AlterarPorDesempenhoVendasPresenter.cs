/*
 * Opens a modal dialog in which per-product-group sales targets and per-employee targets are
 * derived from sales over a chosen date range and then adjusted by hand. ProjetarMetasAgrupamento
 * stores the target, branch and period parameters, resets the view and shows it. Loading sales
 * through the service fills the group grid and a cached employee list, and selecting a group
 * filters that list into the employee grid. Grid edits keep a group's target, its growth percent
 * over projected sales, and its employees' targets and shares in step. When the dialog closes,
 * employee rows are returned with target and share zeroed for groups that were not ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Faturamento;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    public class AlterarPorDesempenhoVendasPresenter : IPresenter
    {
        private readonly IAlterarPorDesempenhoFuncionarioVendasView _view;
        private int _filialId;
        private DateTime _dataInicialProjetada;
        private DateTime _dataFinalProjetada;
        private int _metaFaturamentoId;
        /// <summary>
        /// Raw sales rows from the last successful load; both grids are rebuilt from this cache.
        /// </summary>
        private IEnumerable<VendasFuncionarioViewModel> _vendas;
        /// <summary>
        /// One entry per cached sales row across all groups; the grids filter it by group id, and
        /// edits are written straight into these objects, so they carry through to the returned
        /// list.
        /// </summary>
        private List<Selecionavel<ValorVendaFuncionarioViewModel>> _funcionarios;
        private List<int> _periodosSelecionados;
        private readonly IVendasService _vendasService;
        private readonly INotificacaoService _notificacaoService;

        public string Titulo
        {
            get => _view.Text;
            set => _view.Text = value;
        }

        public IViewBase View => _view;

        public AlterarPorDesempenhoVendasPresenter(IAlterarPorDesempenhoFuncionarioVendasView view, IVendasService vendasService, INotificacaoService notificacaoService)
        {
            _view = view;
            _vendasService = vendasService;
            _notificacaoService = notificacaoService;

            // The handler awaits the service call, so the dialog stays responsive while sales
            // load.
            _view.ObterVendasEvent += async (s, e) => await ObterVendasEvent(s, e);
            _view.SelecionouAgrupamentoEvent += SelecionouAgrupamentoClickEvent;
            _view.AlterouPercentualAgrupamentoEvent += AlterouPercentualAgrupamentoEvent;
            _view.AlterouValorAgrupamentoMetaEvent += AlterouValorAgrupamentoMetaEvent;
            _view.AlterouValorMetaFuncionarioEvent += AlterouValorMetaFuncionarioEvent;
            _view.AlterouPercentualMetaFuncionarioEvent += AlterouPercentualMetaFuncionarioEvent;
            _view.SalvarClickEvent += SalvarClickEvent;
        }

        /// <summary>
        /// Handles an edit to an employee's percent cell. The employee's target becomes that
        /// percent of the group's projected sales, for example 25 on 10000 gives 2500.00. The group
        /// target is then rebuilt as the sum of its employees' targets. Other employees' shares are
        /// not rebalanced here.
        /// </summary>
        private void AlterouPercentualMetaFuncionarioEvent(object sender, EventArgs e)
        {
            // Projected sales is the divisor of the growth percent below, so a group with none is
            // left untouched.
            if (_view.AgrupamentoProdutoSelecionado.VendaProjetada == 0)
                return;

            var novoValor = _view.FuncionarioSelecionado;
            var agrupamentoProduto = _view.AgrupamentoProdutoSelecionado;

            // A value that fails to parse leaves the percent at 0.
            decimal.TryParse(((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value.ToString(), out var percentualFuncionario);

            _view.FuncionarioSelecionado.PercentualVenda = percentualFuncionario;

            var metaFuncionario = Math.Round((agrupamentoProduto.VendaProjetada * novoValor.PercentualVenda) / 100, 2);

            _view.FuncionarioSelecionado.MetaFuncionario = metaFuncionario;

            var totaMetaAgrupamento = _funcionarios
                .Where(a => a.Registro.AgrupamentoProdutoId == agrupamentoProduto.AgrupamentoProdutoId)
                .Sum(f => f.Registro.MetaFuncionario);

            // Growth of the summed targets over projected sales: 11000 against 10000 gives 10.00.
            var percentualTotal = Math.Round(((totaMetaAgrupamento - agrupamentoProduto.VendaProjetada) * 100) / agrupamentoProduto.VendaProjetada, 2);

            _view.AgrupamentoProdutoSelecionado.ValorMeta = Math.Round(totaMetaAgrupamento, 2);
            _view.AgrupamentoProdutoSelecionado.CrescimentoPercentual = percentualTotal;
        }

        /// <summary>
        /// Handles an edit to an employee's target value. The group target becomes the sum of its
        /// employees' targets, and every employee's share is recomputed against that sum, so
        /// targets of 3000 and 1000 give 75.00 and 25.00.
        /// </summary>
        private void AlterouValorMetaFuncionarioEvent(object sender, EventArgs e)
        {
            if (_view.AgrupamentoProdutoSelecionado.VendaProjetada == 0)
                return;

            decimal.TryParse(((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value.ToString(), out var valorMetaFuncioario);

            _view.FuncionarioSelecionado.MetaFuncionario = valorMetaFuncioario;

            // This is a deferred query, so it is evaluated again on each enumeration below.
            var funcionariosBase = _funcionarios.Where(a => a.Registro.AgrupamentoProdutoId == _view.AgrupamentoProdutoSelecionado.AgrupamentoProdutoId);

            var totaMetaAgrupamento = funcionariosBase.Sum(f => f.Registro.MetaFuncionario);

            _view.AgrupamentoProdutoSelecionado.ValorMeta = Math.Round(totaMetaAgrupamento, 2);

            _view.AgrupamentoProdutoSelecionado.CrescimentoPercentual = Math.Round(((totaMetaAgrupamento - _view.AgrupamentoProdutoSelecionado.VendaProjetada) * 100) / _view.AgrupamentoProdutoSelecionado.VendaProjetada, 2);

            foreach (var funcionario in funcionariosBase)
            {
                // Guards against dividing by a zero total when every target in the group is zero.
                funcionario.Registro.PercentualVenda = totaMetaAgrupamento == 0m
                    ? 0m
                    : Math.Round((funcionario.Registro.MetaFuncionario * 100) / totaMetaAgrupamento, 2);
            }
        }

        /// <summary>
        /// Handles an edit to a group's target value. Growth is derived from it, for example 12000
        /// against 10000 gives 20.00, and the new target is then spread across employees by their
        /// current shares.
        /// </summary>
        private void AlterouValorAgrupamentoMetaEvent(object sender, EventArgs e)
        {
            if (_view.AgrupamentoProdutoSelecionado.VendaProjetada == 0)
                return;

            decimal.TryParse(((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value.ToString(), out var novoValorMeta);

            _view.AgrupamentoProdutoSelecionado.ValorMeta = novoValorMeta;

            var crescimentoPercentual = Math.Round(((novoValorMeta - _view.AgrupamentoProdutoSelecionado.VendaProjetada) * 100) / _view.AgrupamentoProdutoSelecionado.VendaProjetada, 2);

            _view.AgrupamentoProdutoSelecionado.CrescimentoPercentual = crescimentoPercentual;

            GerarValoresParaMetaFuncionario();
        }

        /// <summary>
        /// Handles an edit to a group's growth percent. The target becomes projected plus that
        /// percent of projected, so 10000 at 15 gives 11500.00, and it is then spread across
        /// employees.
        /// </summary>
        private void AlterouPercentualAgrupamentoEvent(object sender, EventArgs e)
        {
            if (_view.AgrupamentoProdutoSelecionado.VendaProjetada == 0)
                return;

            decimal.TryParse(((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value.ToString(), out var novoPercentualCrescimento);

            _view.AgrupamentoProdutoSelecionado.CrescimentoPercentual = novoPercentualCrescimento;

            var novoValor = Math.Round(_view.AgrupamentoProdutoSelecionado.VendaProjetada + ((_view.AgrupamentoProdutoSelecionado.VendaProjetada / 100) * novoPercentualCrescimento), 2);

            _view.AgrupamentoProdutoSelecionado.ValorMeta = novoValor;

            GerarValoresParaMetaFuncionario();
        }

        /// <summary>
        /// Sets each employee target in the selected group to their share of the group target, for
        /// example 40 percent of 11500 gives 4600.00. Shares are not normalized, so the rounded
        /// targets need not add up to the group target.
        /// </summary>
        private void GerarValoresParaMetaFuncionario()
        {
            var metaAgrupamento = _view.AgrupamentoProdutoSelecionado.ValorMeta;

            var funcionariosBase = _funcionarios.Where(a => a.Registro.AgrupamentoProdutoId == _view.AgrupamentoProdutoSelecionado.AgrupamentoProdutoId);

            foreach (var funcionario in funcionariosBase)
            {
                decimal metaFuncionario = default;

                metaFuncionario = Math.Round((metaAgrupamento / 100) * funcionario.Registro.PercentualVenda, 2);
                funcionario.Registro.MetaFuncionario = metaFuncionario;
            }
        }

        private void SelecionouAgrupamentoClickEvent(object sender, EventArgs e)
        {
            CarregarFuncionariosNoAgrupamentoSelecionado();
        }

        /// <summary>
        /// Closing with OK requires at least one ticked group; ProjetarMetasAgrupamento reads that
        /// result and the tick marks.
        /// </summary>
        private void SalvarClickEvent(object sender, EventArgs e)
        {
            var naoExisteAgrupamentoSelecionado = !_view.AgrupamentoProdutos.Any(c => c.Selecionado);

            if (naoExisteAgrupamentoSelecionado)
            {
                _notificacaoService.ShowInformation("Nenhum agrupamento de produtos foi selecionado", "Gestão de Metas");
                return;
            }

            _view.DialogResult = System.Windows.Forms.DialogResult.OK;
            _view.Close();
        }

        /// <summary>
        /// Checks the date range, shows the wait indicator, then loads and fills both grids. The
        /// indicator is closed on both the empty and the loaded paths.
        /// </summary>
        private async Task ObterVendasEvent(object sender, EventArgs e)
        {
            if (_view.DataInicial > _view.DataFinal)
            {
                _notificacaoService.ShowInformation("A data inicial deve ser menor que a data de término", "Gestão de Metas");
                return;
            }

            _view.ShowAwait();

            var agrupamentosProdutos = await ObterVendas();

            // The service returned no rows, so the grids keep their previous contents.
            if (agrupamentosProdutos == null)
            {
                _view.CloseAwait();
                return;
            }

            _view.CarregarGridAgrupamento(agrupamentosProdutos);

            CarregarFuncionarios();

            _view.CloseAwait();
        }

        /// <summary>
        /// Groups the sales rows by product group id and sums sales, target and projected sales for
        /// each group. Each group row starts unticked, and the list is ordered by sales, highest
        /// first. Returns null when the service gives nothing.
        /// </summary>
        private async Task<List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>>> ObterVendas()
        {
            var vendas = await _vendasService.ObterVendasFuncionarioPorPeriodo(_metaFaturamentoId, _filialId, _view.DataInicial, _view.DataFinal, _view.DesconsiderarAusencias, _periodosSelecionados);

            if (vendas == null || !vendas.Any())
                return null;

            _vendas = vendas.ToList();

            var result = _vendas
                .GroupBy(a => a.AgrupamentoProdutoId)
                .Select(s => new Selecionavel<ProjecaoMetaAgrupamentoViewModel>
                {
                    Selecionado = false,
                    Registro = new ProjecaoMetaAgrupamentoViewModel
                    {
                        AgrupamentoProdutoId = s.First().AgrupamentoProdutoId,
                        AgrupamentoProduto = s.First().AgrupamentoProduto,
                        CrescimentoPercentual = CalcularCrescimentoPercentualDoAgrupamento(s.Sum(v => v.VendaProjetada), s.Sum(v => v.ValorMeta)),
                        ValorVenda = s.Sum(v => v.ValorVenda),
                        ValorMeta = s.Sum(v => v.ValorMeta),
                        VendaProjetada = s.Sum(v => v.VendaProjetada),
                    }

                })
                .OrderByDescending(v => v.Registro.ValorVenda)
                .ToList();

            return result;
        }

        /// <summary>
        /// Returns the unrounded growth percent of target over projected sales, or 0 when projected
        /// sales is zero.
        /// </summary>
        private decimal CalcularCrescimentoPercentualDoAgrupamento(decimal vendaProjetada, decimal valorMeta)
        {
            decimal percentualLocal = default;

            if (vendaProjetada == 0m)
                return percentualLocal;

            percentualLocal = ((valorMeta - vendaProjetada) * 100) / vendaProjetada;

            return percentualLocal;
        }

        /// <summary>
        /// Blocks on ShowDialog. It returns an empty list on Cancel or when the view has no group
        /// list; otherwise it returns every cached employee row.
        /// </summary>
        public List<ValorVendaFuncionarioViewModel> ProjetarMetasAgrupamento(int metaFaturamentoId, int filialId, DateTime dataInicial, DateTime dataFinal, List<int> periodosSelecionados)
        {
            _dataInicialProjetada = dataInicial;
            _dataFinalProjetada = dataFinal;
            _filialId = filialId;
            _metaFaturamentoId = metaFaturamentoId;

            _periodosSelecionados = periodosSelecionados;

            _view.LimparGrids();

            // The date pickers are reset to now on each call; the dates passed in are kept only in
            // fields.
            _view.DataInicial = DateTime.Now;
            _view.DataFinal = DateTime.Now;

            var dialogResult = _view.ShowDialog();

            if (dialogResult == System.Windows.Forms.DialogResult.Cancel || _view.AgrupamentoProdutos == null)
                return new List<ValorVendaFuncionarioViewModel>();

            return _funcionarios.Select(f => new ValorVendaFuncionarioViewModel
            {
                AgrupamentoProduto = f.Registro.AgrupamentoProduto,
                AgrupamentoProdutoId = f.Registro.AgrupamentoProdutoId,
                Filial = f.Registro.Filial,
                FilialId = f.Registro.FilialId,
                Funcionario = f.Registro.Funcionario,
                FuncionarioId = f.Registro.FuncionarioId,
                MetaFuncionario = _view.AgrupamentoProdutos.Any(p => p.Selecionado && p.Registro.AgrupamentoProdutoId == f.Registro.AgrupamentoProdutoId) ? f.Registro.MetaFuncionario : 0m,
                PercentualVenda = _view.AgrupamentoProdutos.Any(p => p.Selecionado && p.Registro.AgrupamentoProdutoId == f.Registro.AgrupamentoProdutoId) ? f.Registro.PercentualVenda : 0m,
            }).ToList();
        }

        /// <summary>
        /// Rebuilds the employee list from the cached sales, discarding any earlier edits. Share
        /// comes from DesempenhoFuncionario, and both projected sales and target start at the row's
        /// ValorMeta.
        /// </summary>
        private void CarregarFuncionarios()
        {
            if (_vendas == null) return;

            _funcionarios = _vendas.Select(f => new Selecionavel<ValorVendaFuncionarioViewModel>
            {
                Registro = new ValorVendaFuncionarioViewModel
                {
                    AgrupamentoProdutoId = f.AgrupamentoProdutoId,
                    PercentualVenda = f.DesempenhoFuncionario,
                    Funcionario = f.Funcionario,
                    FuncionarioId = f.FuncionarioId,
                    ValorVenda = f.ValorVenda,
                    VendaProjetada = f.ValorMeta,
                    VendaDiariaFuncionario = f.VendaDiaria,
                    MetaFuncionario = f.ValorMeta,
                    QuantidadeDiasParaTrabalhar = f.QuantidadeDiasParaTrabalhar,
                    QuantidadeDiasPeriodo = f.QuantidadeDiasPeriodo,
                }

            }).ToList();

            CarregarFuncionariosNoAgrupamentoSelecionado();
        }

        /// <summary>
        /// Shows the selected group's employees, highest share first. It does nothing until sales
        /// have loaded and a group is selected.
        /// </summary>
        private void CarregarFuncionariosNoAgrupamentoSelecionado()
        {
            if (_funcionarios == null)
                return;

            if (_view.AgrupamentoProdutoSelecionado == null)
                return;

            var funcionariosDoAgrupamento = _funcionarios.Where(n => n.Registro.AgrupamentoProdutoId == _view.AgrupamentoProdutoSelecionado.AgrupamentoProdutoId)
                .OrderByDescending(v => v.Registro.PercentualVenda)
                .ToList();

            _view.CarregarGridFuncionario(funcionariosDoAgrupamento);
        }
    }
}
