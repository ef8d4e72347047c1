/*
 * Drives the reports screen by reacting to the viewer's report-change and filter-button events and
 * to the filter dialog's pick buttons. When the selected report is the employee-sales-by-grouping
 * one, changing the report loads an empty layout. Confirming the filter dialog builds an
 * ObterRelatoriosInputModel from the dialog's fields, fetches rows from the reports service and
 * binds them as the report's DataSource. The pick buttons fill the dialog's branch, employee and
 * product grouping fields through the record selection service. Choosing a branch clears the
 * employee, and while a branch is set the employee list is narrowed to that branch's employees.
 */
using DevExpress.XtraReports.UI;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Relatorios;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Services.Relatorios;
using GestaoMetas.Views;
using GestaoMetas.Views.Relatorios;
using GestaoMetas.Views.Relatorios.ReportDocument;
using System;
using System.Linq;

namespace GestaoMetas.Presenters.Relatorios
{
    public class RelatorioPresenter : IPresenter
    {
        private readonly IVisualizadorRelatorioView _visualizadorRelatorioView;
        private readonly IFiltroRelatorioVendaFuncionarioView _filtroRelatorioVendaFuncionarioView;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IRelatoriosService _relatoriosService;
        private readonly IFilialService _filialService;
        /// <summary>
        /// The presenter's View is the report viewer; the filter dialog is held separately and is
        /// only shown on demand from the filter button.
        /// </summary>
        public IViewBase View => _visualizadorRelatorioView;
        public string Titulo { get; set; } = "Relatórios";
        public RelatorioPresenter(IVisualizadorRelatorioView visualizadorRelatorioView, ISelecaoRegistrosService selecaoRegistrosService, IFiltroRelatorioVendaFuncionarioView filtroRelatorioVendaFuncionarioView, IRelatoriosService relatoriosService, IFilialService filialService)
        {
            _visualizadorRelatorioView = visualizadorRelatorioView;
            _selecaoRegistrosService = selecaoRegistrosService;
            _filtroRelatorioVendaFuncionarioView = filtroRelatorioVendaFuncionarioView;
            _relatoriosService = relatoriosService;
            _filialService = filialService;
            // Subscribes to both views as soon as they are injected, so every handler below is
            // live from the moment the presenter exists.
            MapearEventos();
        }

        private void MapearEventos()
        {
            _visualizadorRelatorioView.AlterouRelatorio += AlterouRelatorio;
            _visualizadorRelatorioView.FiltrosBarButtonItemClickEvent += FiltrosBarButtonItemClickEvent;
            _filtroRelatorioVendaFuncionarioView.SelecionarFuncionarioClickEvent += SelecionarFuncionarioFiltroClickEvent;
            _filtroRelatorioVendaFuncionarioView.SelecionarAgrupamentoProdutoClickEvent += SelecionarAgrupamentoProdutoFiltroClickEvent;
            _filtroRelatorioVendaFuncionarioView.SelecionarFilialClickEvent += SelecionarFilialFiltroClickEvent;
        }

        private async void FiltrosBarButtonItemClickEvent(object sender, EventArgs e)
        {
            // Only the report whose selected name matches this text exactly is handled; any other
            // selection makes the button do nothing.
            if (_visualizadorRelatorioView.RelatorioSelecionado == "Venda de Funcionários por Agrupamento")
            {
                // Any dialog result other than Cancel goes on to run the report.
                if (_filtroRelatorioVendaFuncionarioView.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    // ShowAwait and CloseAwait bracket the filter build and the service call, so
                    // the viewer shows a waiting state while data loads.
                    _visualizadorRelatorioView.ShowAwait();
                    var filtro = new ObterRelatoriosInputModel
                    {
                        AgrupamentoProdutoId = _filtroRelatorioVendaFuncionarioView.AgrupamentoProdutoId,
                        FilialId = _filtroRelatorioVendaFuncionarioView.FilialId,
                        FuncionarioId = _filtroRelatorioVendaFuncionarioView.FuncionarioId,
                        PeriodoFinal = _filtroRelatorioVendaFuncionarioView.PeriodoTermino,
                        PeriodoInicial = _filtroRelatorioVendaFuncionarioView.PeriodoInicio
                    };
                    // A new report instance is created for each run, so a previous run's
                    // DataSource is not reused.
                    XtraReport relatorio = new RelatorioVendaFuncionarioAgrupamento();
                    var relatorios = await _relatoriosService.ObterRelatorioVendaFuncionarioAgrupamento(filtro);
                    relatorio.DataSource = relatorios;
                    _visualizadorRelatorioView.CarregarRelatorio(relatorio);
                    _visualizadorRelatorioView.CloseAwait();
                }
            }
        }

        private void AlterouRelatorio(object sender, EventArgs e)
        {
            // Selecting the report shows its layout with no DataSource; data arrives only after
            // the filter dialog is confirmed.
            if (_visualizadorRelatorioView.RelatorioSelecionado == "Venda de Funcionários por Agrupamento")
            {
                XtraReport relatorio = new RelatorioVendaFuncionarioAgrupamento();
                _visualizadorRelatorioView.CarregarRelatorio(relatorio);
            }

        }

        private async void SelecionarFuncionarioFiltroClickEvent(object sender, EventArgs e)
        {
            // With a branch chosen (FilialId > 0), the options come from that branch's
            // Funcionarios list, fetched by id. Otherwise the selection service reads the
            // funcionario table's id and nome columns directly.
            if (_filtroRelatorioVendaFuncionarioView.FilialId > 0)
            {
                var filial = await _filialService.ObterFilialPorId(_filtroRelatorioVendaFuncionarioView.FilialId);
                var options = filial.Funcionarios.Select(r => new RegistroGenericoViewModel
                {
                    Id = r.Id.ToString(),
                    Descricao = r.Nome
                });
                // Only the first returned record is used; an empty result leaves the current
                // employee filter unchanged.
                var funcionario = _selecaoRegistrosService.CarregarRegistros(options).ObterRegistros(false, "Selecionar Funcionários").FirstOrDefault();
                if (funcionario == null)
                {
                    return;
                }
                _filtroRelatorioVendaFuncionarioView.Funcionario = funcionario.Descricao;
                // Ids travel as strings in the selection records, so they are parsed back to int;
                // a non-numeric Id would throw FormatException.
                _filtroRelatorioVendaFuncionarioView.FuncionarioId = int.Parse(funcionario.Id);
            }
            else
            {
                var funcionario = _selecaoRegistrosService.ObterRegistros("funcionario", "id", "nome", 0, "", false).FirstOrDefault();
                if (funcionario == null)
                {
                    return;
                }
                _filtroRelatorioVendaFuncionarioView.Funcionario = funcionario.Descricao;
                _filtroRelatorioVendaFuncionarioView.FuncionarioId = int.Parse(funcionario.Id);
            }
        }

        private void SelecionarFilialFiltroClickEvent(object sender, EventArgs e)
        {
            // Reads the filial table's id and nome_razao columns; the first chosen row supplies
            // both the displayed name and the id.
            var filial = _selecaoRegistrosService.ObterRegistros("filial", "id", "nome_razao", 0, "", false).FirstOrDefault();
            if (filial == null)
            {
                return;
            }
            _filtroRelatorioVendaFuncionarioView.Filial = filial.Descricao;
            _filtroRelatorioVendaFuncionarioView.FilialId = int.Parse(filial.Id);
            // The employee is cleared because one picked earlier may belong to another branch, and
            // the employee picker filters by the current FilialId.
            _filtroRelatorioVendaFuncionarioView.Funcionario = "";
            _filtroRelatorioVendaFuncionarioView.FuncionarioId = 0;
        }

        private void SelecionarAgrupamentoProdutoFiltroClickEvent(object sender, EventArgs e)
        {
            // Reads the agrupamento_produto table's id and descricao columns; with no selection
            // the grouping filter keeps its previous value.
            var agrupamentoProduto = _selecaoRegistrosService.ObterRegistros("agrupamento_produto", "id", "descricao", 0, "", false).FirstOrDefault();
            if (agrupamentoProduto == null)
            {
                return;
            }
            _filtroRelatorioVendaFuncionarioView.AgrupamentoProduto = agrupamentoProduto.Descricao;
            _filtroRelatorioVendaFuncionarioView.AgrupamentoProdutoId = int.Parse(agrupamentoProduto.Id);
        }
    }
}
