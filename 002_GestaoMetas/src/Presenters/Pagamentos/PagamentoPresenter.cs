/*
 * Drives the payments screen by wiring three views to the payment, notification, selection and
 * authentication services: the main view, a period-selection dialog and a commission-filter
 * dialog. Closing periods and reversing commissions share the period dialog. Each of those flows
 * resets the dialog's range and grid, shows it modally, then sends the checked periods to the
 * service. The dialog's own search button refills its grid through the service. Fetching
 * commissions shows the filter dialog and loads the result into the main grid. Each service call
 * sits inside try/finally, so the wait indicator opened with ShowAwait is closed again.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Pagamentos.Input;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.Pagamentos;
using GestaoMetas.Views;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GestaoMetas.Presenters.Pagamentos
{
    public class PagamentoPresenter : IPresenter
    {

        private readonly IPagamentoView _pagamentoView;
        /// <summary>
        /// Both the close and the reversal flows use this dialog, and each sets its filters before
        /// showing it, so state left from the previous use is overwritten.
        /// </summary>
        private readonly IListagemPeriodosParaFechamentoView _fechamentoPeriodoView;
        private readonly IPagamentoService _pagamentoService;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// This is the filter dialog for fetching commissions; the three selection handlers below
        /// fill its Filial, Funcionario and Meta fields while it is open.
        /// </summary>
        private readonly IObterPremiacoesView _obterComissoesView;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
          
        public string Titulo { get; set; }
        public IViewBase View => _pagamentoView;

        public PagamentoPresenter(IPagamentoView pagamentoView,
            IListagemPeriodosParaFechamentoView fechamentoPeriodoView,
            IPagamentoService pagamentoService,
            INotificacaoService notificacaoService,
            IObterPremiacoesView obterComissoesView,
            ISelecaoRegistrosService selecaoRegistrosService,
            IAutenticacaoService autenticacaoService)
        {
            Titulo = "Pagamentos";
            _pagamentoService = pagamentoService;
            _notificacaoService = notificacaoService;
            _autenticacaoService = autenticacaoService;
            _obterComissoesView = obterComissoesView;
            _fechamentoPeriodoView = fechamentoPeriodoView;
            _pagamentoView = pagamentoView;
            _pagamentoView.RealizarFechamentoClickEvent += RealizarFechamentoClickEvent;
            _pagamentoView.ObterComissoesClickEvent += ObterComissoesClickEvent;
            _pagamentoView.EstornarComissoesClickEvent += EstornarComissoesClickEvent;
            // BuscarPeriodosClickEvent returns a Task, so it is wrapped in an async lambda to fit
            // the event signature; as with the other async handlers, whoever raises the event does
            // not await it.
            _fechamentoPeriodoView.BuscarPeriodosClickEvent += async (s, e) => await BuscarPeriodosClickEvent(s, e);
            _obterComissoesView.SelecionarFilialClickEvent += SelecionarFilialClickEvent;
            _obterComissoesView.SelecionarFuncionarioClickEvent += SelecionarFuncionarioClickEvent;
            _obterComissoesView.SelecionarMetaClickEvent += SelecionarMetaClickEvent;
            _selecaoRegistrosService = selecaoRegistrosService;

            // Permissions are pushed to the view once, here, when the presenter is built.
            _pagamentoView.CarregarPermissoesDoUsuario(_autenticacaoService.ObterPermissoesValidas());
        }

        /// <summary>
        /// Reverses commissions by reusing the period dialog with ListarSomenteFechados set to
        /// true, the mirror of RealizarFechamentoClickEvent.
        /// </summary>
        private async void EstornarComissoesClickEvent(object sender, EventArgs e)
        {
            // The default window runs from today to the same day next month, e.g. the 10th to the
            // 10th; AddMonths clamps to month end, so a 31st gives the 28th or 29th of February.
            // The grid is cleared so rows from an earlier use do not carry over.
            _fechamentoPeriodoView.PeriodoInicio = DateTime.Today;
            _fechamentoPeriodoView.PeriodoTermino = DateTime.Today.AddMonths(1);
            _fechamentoPeriodoView.ListarSomenteFechados = true;
            _fechamentoPeriodoView.LimparGrid();

            var selecionado = _fechamentoPeriodoView.ShowDialog();

            // Only Cancel aborts; any other dialog result goes on to read the selection.
            if (selecionado == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            var periodosParaFinalizar =_fechamentoPeriodoView.ObterPeriodosSelecionados();

            // An empty selection is reported to the user and nothing is sent to the service.
            if (!periodosParaFinalizar.Any())
            {
                _notificacaoService.ShowInformation("Selecione o(s) período(s) para realizar o processamento do pagamento. ", "Fechamento de pagamentos");
                return;
            }

            try
            {
                // ShowAwait is called inside try, so the finally closes the indicator even when
                // parsing or the service call throws.
                _pagamentoView.ShowAwait();

                // Each period's TipoMeta string is parsed to TipoMetaFechamento; Enum.Parse throws
                // when the text matches no member name or number, which ends the reversal before
                // the service is called.
                var estornarComissoesFechamentoPeriodoInputModel = new EstornarComissoesFechamentoPeriodoInputModel { Periodos = periodosParaFinalizar.Select(s => new EstornoFechamentoPeriodoInputModel
                {
                    MetaId = s.MetaFaturamentoId,
                    PeriodoFinal = s.PeriodoFinal,
                    PeriodoInicial = s.PeriodoInicial,
                    TipoMeta = (TipoMetaFechamento)Enum.Parse(typeof(TipoMetaFechamento), s.TipoMeta)
                }).ToList() };

                var estorno = await _pagamentoService.EstonarComissoes(estornarComissoesFechamentoPeriodoInputModel);
                // On success the main commission grid is emptied and a confirmation is shown; a
                // false result leaves the grid as it was and shows no message.
                if (estorno)
                {
                    _pagamentoView.CarregarGridComissoes(new List<PremiacaoViewModel>());
                    _notificacaoService.ShowInformation("Estorno realizado com sucesso!", "Gestão de Metas");
                }
            }
            finally
            {
                _pagamentoView.CloseAwait();
            }
        }

        private void SelecionarMetaClickEvent(object sender, EventArgs e)
        {
            // Opens the generic record picker over meta_faturamento with id as key and descricao
            // as text, and keeps only the first returned record; when none comes back the view is
            // left unchanged.
            var meta = _selecaoRegistrosService.ObterRegistros("meta_faturamento", "id", "descricao", 100, "", false, "").FirstOrDefault();

            if (meta == null)
                return;

            _obterComissoesView.Meta = meta.Descricao;
            // The picker returns Id as a string, and int.Parse throws if it is not a whole number.
            _obterComissoesView.MetaId = int.Parse(meta.Id);
        }

        private void SelecionarFuncionarioClickEvent(object sender, EventArgs e)
        {
            // This follows the same pattern as the goal picker, over funcionario with nome as the
            // displayed text.
            var funcionario = _selecaoRegistrosService.ObterRegistros("funcionario", "id", "nome", 100, "", false, "").FirstOrDefault();

            if (funcionario == null)
                return;

            _obterComissoesView.Funcionario = funcionario.Descricao;
            _obterComissoesView.FuncionarioId = int.Parse(funcionario.Id);
        }

        private void SelecionarFilialClickEvent(object sender, EventArgs e)
        {
            // This follows the same pattern again, over filial with nome_razao as the displayed
            // text.
            var filial = _selecaoRegistrosService.ObterRegistros("filial", "id", "nome_razao", 100, "", false, "").FirstOrDefault();

            if (filial == null)
                return;

            _obterComissoesView.Filial = filial.Descricao;
            _obterComissoesView.FilialId = int.Parse(filial.Id);
        }

        private async void ObterComissoesClickEvent(object sender, EventArgs e)
        {
            // The filter dialog is shown modally, and only Cancel stops the fetch.
            var selecionado = _obterComissoesView.ShowDialog();

            if (selecionado == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // All filters are read after the dialog closes, so the ids chosen through the
            // selection handlers while it was open are included.
            var obterComissoesQuery = new ObterComissoesQuery
            {
                FilialId = _obterComissoesView.FilialId,
                FuncionarioId = _obterComissoesView.FuncionarioId,
                MetaId = _obterComissoesView.MetaId,
                PeriodoInicial = _obterComissoesView.PeriodoInicio,
                PeriodoFinal = _obterComissoesView.PeriodoTermino,
                TipoMeta = _obterComissoesView.TipoMeta,
                ResultadoSintetico = _obterComissoesView.ResultadoSintetico
            };

            try
            {
                _pagamentoView.ShowAwait();
                var premiacoes = await _pagamentoService.ObterPremiacoes(obterComissoesQuery);

                // The result replaces whatever the main grid showed.
                _pagamentoView.CarregarGridComissoes(premiacoes);
            }
            finally
            {
                _pagamentoView.CloseAwait();
            }
        }

        /// <summary>
        /// This handles the search button inside the period dialog while it is open. It passes the
        /// dialog's own range, TipoMeta and ListarSomenteFechados, so the flag set by the opening
        /// flow decides whether only closed periods are requested.
        /// </summary>
        private async Task BuscarPeriodosClickEvent(object sender, EventArgs e)
        {
            var periodos = await _pagamentoService.ObterPeriodosParaFechamento(_fechamentoPeriodoView.PeriodoInicio, _fechamentoPeriodoView.PeriodoTermino, _fechamentoPeriodoView.TipoMeta, _fechamentoPeriodoView.ListarSomenteFechados);
            // Each period is wrapped as an unchecked Selecionavel so the user starts with nothing
            // selected; MetaId is copied into MetaFaturamentoId, the name both close flows read
            // back.
            var lista = periodos.Select(s => new Selecionavel<Models.Definicao.Desmembramento.MetaFaturamentoPeriodoViewModel>
            {
                Registro = new Models.Definicao.Desmembramento.MetaFaturamentoPeriodoViewModel
                {
                    Descricao = s.Descricao,
                    MetaFaturamentoId = s.MetaId,
                    PeriodoFinal = s.PeriodoFinal,
                    PeriodoInicial = s.PeriodoInicial,
                    PeriodoMensalId = s.PeriodoMensalId,
                    TipoMeta = s.TipoMeta
                },
                Selecionado = false
            }).ToList();
            _fechamentoPeriodoView.CarragarGrid(lista);
        }

        /// <summary>
        /// Requests closing of the selected periods, using the same dialog setup as the reversal
        /// but with ListarSomenteFechados false.
        /// </summary>
        private async void RealizarFechamentoClickEvent(object sender, EventArgs e)
        {
            _fechamentoPeriodoView.PeriodoInicio = DateTime.Today;
            _fechamentoPeriodoView.PeriodoTermino = DateTime.Today.AddMonths(1);
            _fechamentoPeriodoView.ListarSomenteFechados = false;
            _fechamentoPeriodoView.LimparGrid();

            var selecionado = _fechamentoPeriodoView.ShowDialog();

            if (selecionado == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            var periodosParaFinalizar =_fechamentoPeriodoView.ObterPeriodosSelecionados();

            if (!periodosParaFinalizar.Any())
            {
                _notificacaoService.ShowInformation("Selecione o(s) período(s) para realizar o processamento do pagamento. ", "Fechamento de pagamentos");
                return;
            }

            try
            {
                _pagamentoView.ShowAwait();
                // Unlike the reversal, which sends dates, this sends the goal, the monthly period
                // id and TipoMeta as it stands, with Previsao always false.
                var periodosFechamentoMetaInputModel = periodosParaFinalizar.Select(p => new PeriodoFechamentoMetaInputModel
                {
                    MetaId = p.MetaFaturamentoId,
                    PeriodoMensalId = p.PeriodoMensalId,
                    Previsao = false,
                    TipoMeta = p.TipoMeta
                }).ToList();

                // A false result returns without any message, and the finally still closes the
                // wait indicator.
                if (!await _pagamentoService.SolicitarFechamentoPeriodos(periodosFechamentoMetaInputModel))
                {
                    return;
                }

                // Success only confirms that the request was accepted, and the commission grid is
                // not reloaded.
                _notificacaoService.ShowInformation("Recebemos a solicitação de fechamento de períodos e iremos processar as comissões.", "Gestão de Metas");

            }
            finally
            {
                _pagamentoView.CloseAwait();
            }
        }
    }
}
