/*
 * Drives a general goal dashboard. The dashboard view's SelecionarMeta click opens a period
 * listing dialog, and that dialog's BuscarPeriodos click fills its grid from
 * IMetaFaturamentoService. Once one period is picked, its daily rows are fetched through
 * IDashboardService into _metasPeriodo and summed per filial into a grid with a leading "TODAS"
 * total row. Picking a filial then filters those rows into _metasExibir and redraws the
 * per-AgrupamentoProduto and per-day charts and the seller list. The filial handler reads
 * _metasPeriodo and _periodoSelecionado, both of which are set by the period selection.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Definicao;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Queries;
using GestaoMetas.Services.Acompanhamento;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Views;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GestaoMetas.Presenters.Acompanhamento.Dashboards
{
    public class GeralDashboardPresenter : IPresenter
    {
        private readonly IGeralDashboardView _dashboardView;
        private readonly IListagemPeriodosParaFechamentoView _fechamentoPeriodoView;
        private readonly IMetaFaturamentoService _metaFaturamentoService;
        private readonly IDashboardService _dashboardService;

        /// <summary>
        /// Set only when a period is chosen in the dialog; the filial handler reads its
        /// MetaFaturamentoId and PeriodoMensalId to fetch sellers.
        /// </summary>
        private MetaFaturamentoPeriodoViewModel _periodoSelecionado;
        /// <summary>
        /// Holds all daily rows of the chosen period and stays unfiltered, so each filial selection
        /// filters from the full set.
        /// </summary>
        private IEnumerable<DadosPainelViewModel> _metasPeriodo;
        /// <summary>
        /// Holds the rows for the current filial, or all rows for Id 0; it is a deferred LINQ query
        /// over _metasPeriodo and is re-enumerated by each chart.
        /// </summary>
        private IEnumerable<DadosPainelViewModel> _metasExibir;

        public string Titulo { get; set; }
        
        public IViewBase View
        {
            get { return _dashboardView; }
        }

        public GeralDashboardPresenter(IGeralDashboardView dashboardView,
                                      IListagemPeriodosParaFechamentoView fechamentoPeriodoView,
                                      IMetaFaturamentoService metaFaturamentoService,
                                      IDashboardService dashboardService)
        {
            _dashboardView = dashboardView;
            _fechamentoPeriodoView = fechamentoPeriodoView;
            // Only the first selected period is used later, so the dialog takes a single
            // selection.
            _fechamentoPeriodoView.MultiSelect = false;
            // The lambdas adapt the Task-returning handlers to the event signatures.
            _fechamentoPeriodoView.BuscarPeriodosClickEvent += async (s, e) => await BuscarPeriodosClickEvent(s, e);
            _dashboardView.SelecionarMetaClickEvent += async (s, e) => await SelecionarMetaClickEventAsync(s, e);
            _metaFaturamentoService = metaFaturamentoService;
            _dashboardService = dashboardService;
            _dashboardView.SelecionouFilialEvent += _dashboardView_SelecionouFilialEvent;
        }

        /// <summary>
        /// Reacts to a filial selection on the dashboard view by filtering the rows, then redrawing
        /// both charts and the seller list. It does nothing when no filial is selected.
        /// </summary>
        private async void _dashboardView_SelecionouFilialEvent(object sender, EventArgs e)
        {
            if (_dashboardView.FilialSelecionada == null)
                return;

            // Id 0 is the "TODAS" row built in ExibirMetasFiliais, so any Id that is not positive
            // shows every filial.
            if (_dashboardView.FilialSelecionada.Id > 0)
                _metasExibir = _metasPeriodo.Where(f => f.FilialId == _dashboardView.FilialSelecionada.Id);
            else
                _metasExibir = _metasPeriodo;

            // Makes one entry per AgrupamentoProdutoId, named after the group's first row, with
            // goal and sale summed; rows of one grouping with goals 100 and 50 give ValorMeta 150.
            // Objetivo is fixed at 0.
            _dashboardView.ExibirGraficoPeriodo(_metasExibir
                                                .GroupBy(g => g.AgrupamentoProdutoId)
                                                .Select(s => new MetaDashboardViewModel()
                                                {
                                                    Descricao = s.First().AgrupamentoProduto,
                                                    Objetivo = 0,
                                                    ValorMeta = s.Sum(v => v.ValorMeta),
                                                    ValorVenda = s.Sum(v => v.ValorVenda)
                                                }));

            // Sellers come from the service for the chosen goal, monthly period and filial Id,
            // which is 0 when "TODAS" is picked.
            _dashboardView.ExibirVendedores(await _dashboardService.ObterVendedores(_periodoSelecionado.MetaFaturamentoId,
                                                                                    _periodoSelecionado.PeriodoMensalId,
                                                                                    _dashboardView.FilialSelecionada.Id));

            // Sorts the rows by date, groups them by Dia, and sums goal and sale per group. Each
            // group is labelled with its key formatted as dd/MM/yyyy.
            var dashboardPorDia = _metasExibir.OrderBy(d => d.Dia.Date)
                                       .GroupBy(s => s.Dia)
                                       .Select(s => new MetaDashboardViewModel()
                                       {
                                           Descricao = s.Key.ToString("dd/MM/yyyy"),
                                           ValorMeta = s.Sum(v => v.ValorMeta),
                                           ValorVenda = s.Sum(v => v.ValorVenda)
                                       });

            // ToList runs the deferred query once before the result goes to the view.
            _dashboardView.ExibirGraficoDia(dashboardPorDia.ToList());
        }


        /// <summary>
        /// Opens the period dialog preset from today to one month ahead, with open periods
        /// included, then loads the chosen period's daily rows.
        /// </summary>
        private async Task SelecionarMetaClickEventAsync(object sender, EventArgs e)
        {
            _fechamentoPeriodoView.PeriodoInicio = DateTime.Today;
            _fechamentoPeriodoView.PeriodoTermino = DateTime.Today.AddMonths(1);
            _fechamentoPeriodoView.ListarSomenteFechados = false;
            // Clears rows from an earlier search, so the grid stays empty until BuscarPeriodos
            // fills it.
            _fechamentoPeriodoView.LimparGrid();

            // Cancel keeps the current period and data unchanged; any other result goes on.
            if (_fechamentoPeriodoView.ShowDialog() == DialogResult.Cancel)
                return;

            // Only the first selected period is used; with none selected, nothing changes.
            var periodo = _fechamentoPeriodoView.ObterPeriodosSelecionados().FirstOrDefault();

            if (periodo == null)
                return;

            _periodoSelecionado = periodo;
            _dashboardView.ExibirPeriodo(periodo);

            // The fetched rows replace _metasPeriodo, but _metasExibir and the charts are not
            // rebuilt until a filial is selected.
            _metasPeriodo = await _dashboardService.ObterMetasDiasPerido(periodo.MetaFaturamentoId, periodo.PeriodoMensalId);

            ExibirMetasFiliais(_metasPeriodo);
        }

        /// <summary>
        /// Builds the filial grid. A "TODAS" row with Id 0 sums every row, and one row per FilialId
        /// follows; filiais with goals 100 and 200 give a TODAS ValorMeta of 300. Only the
        /// per-filial rows are sorted by ObjetivoAtingido, descending, so TODAS stays first.
        /// </summary>
        private void ExibirMetasFiliais(IEnumerable<DadosPainelViewModel> metasPeriodo)
        {
            var lista = new List<MetaFilialDashboardViewModel>();
            lista.Add(new MetaFilialDashboardViewModel()
            {
                Filial = "TODAS",
                Id = 0,
                ValorMeta = metasPeriodo.Sum(v => v.ValorMeta),
                ValorVenda = metasPeriodo.Sum(v => v.ValorVenda)
            });

            lista.AddRange(metasPeriodo.GroupBy(s => s.FilialId)
                                    .Select(s => new MetaFilialDashboardViewModel()
                                    {
                                        Id = s.First().FilialId,
                                        Filial = s.First().Filial,
                                        ValorMeta = s.Sum(v => v.ValorMeta),
                                        ValorVenda = s.Sum(v => v.ValorVenda)
                                    })
                                    .OrderByDescending(o => o.ObjetivoAtingido));

            _dashboardView.ExibirGridFiliais(lista);
        }

        /// <summary>
        /// Queries periods using the dialog's current start, end, closed-only flag and TipoMeta. It
        /// loads them into the dialog grid wrapped as Selecionavel entries, all unselected.
        /// </summary>
        private async Task BuscarPeriodosClickEvent(object sender, EventArgs e)
        {
            var periodos = await _metaFaturamentoService.ObterPeriodos(new PeriodoMensalQuery
            {
                PeriodoInicial = _fechamentoPeriodoView.PeriodoInicio,
                PeriodoFinal = _fechamentoPeriodoView.PeriodoTermino,
                SomenteJaFechados = _fechamentoPeriodoView.ListarSomenteFechados,
                TipoMetaFechamento = _fechamentoPeriodoView.TipoMeta
            });


            _fechamentoPeriodoView.CarragarGrid(periodos.Select(s => new Selecionavel<MetaFaturamentoPeriodoViewModel>()
            {
                Registro = s,
                Selecionado = false
            }).ToList());
        }
    }
}
