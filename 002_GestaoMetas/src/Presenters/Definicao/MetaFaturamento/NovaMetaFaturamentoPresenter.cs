/*
 * Drives the dialog that creates a yearly billing goal. The view raises events for loading data,
 * splitting months, adding, clearing and saving periods, and this presenter answers each one by
 * reading and rewriting the view's state. The twelve month rows in _view.MesesPeriodos are the
 * shared state: each row holds the periods whose end date falls in that month. Every add, split or
 * clear edits those lists and then calls _view.AtualizarPeriodos to refresh the grid. New periods
 * are suggested by SugerirPeriodo, confirmed through NovoPeriodoPresenter and checked for overlap
 * by AdicionarPeriodo. RegistrarNovaMeta opens the dialog modally and returns the goal that
 * SalvarMeta mapped before closing it.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Mappings;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Services.AgrupamentoProduto;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Parametrizacao.Filial;
using GestaoMetas.Services.Parametrizacao.Objetivo;
using GestaoMetas.Views;
using GestaoMetas.Views.Metas.Faturamento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    public class NovaMetaFaturamentoPresenter : IPresenter
    {
        private readonly INovaMetaFaturamentoView _view;
        private readonly NovoPeriodoPresenter _novoPeriodoPresenter;
        private readonly INotificacaoService _notificacaoService;
        private readonly IFilialService _filialService;
        private readonly IAgrupamentosProdutosFaturamentoService _agrupamentosProdutosService;
        private readonly IMetaFaturamentoService _metaFaturamentoService;

        /// <summary>
        /// Filled only by SalvarMeta after the service returns a goal; RegistrarNovaMeta hands it
        /// back when the dialog ends with OK.
        /// </summary>
        private MetaFaturamentoProjecaoViewModel _metaFaturamento;
        public IViewBase View => _view;

        public string Titulo { get; set; } = "Nova meta faturamento";

        public NovaMetaFaturamentoPresenter(INovaMetaFaturamentoView view,
            NovoPeriodoPresenter novoPeriodoPresenter,
            INotificacaoService notificacaoService,
            IFilialService filialService,
            IAgrupamentosProdutosFaturamentoService agrupamentosProdutosService,
            IMetaFaturamentoService  metaFaturamentoService,
            IObjetivosService objetivosService)
        {
            _view = view;
            // All view interaction arrives through these handlers, so they are attached here,
            // before RegistrarNovaMeta can show the dialog.
            _view.AdicionarNovoPeridoEvent += AdicionarNovoPeridoEvent;
            _view.RemoverPeridoEvent += RemoverPeridoEvent;
            _view.CarregarDadosEvent += CarregarDadosEvent;
            _view.SalvarEvent += SalvarEvent;
            _view.DividirMesEvent += DividirMesEvent;
            _novoPeriodoPresenter = novoPeriodoPresenter;
            _notificacaoService = notificacaoService;
            _filialService = filialService;
            _agrupamentosProdutosService = agrupamentosProdutosService;
            _metaFaturamentoService = metaFaturamentoService;
        }

        /// <summary>
        /// Replaces every month's periods with an even split into the number of intervals the user
        /// types. Each month is cut into blocks of daysInMonth / count days. The last block absorbs
        /// the remainder, and a block ending on day 27 or later is stretched to the month end,
        /// after which the loop stops early. Example: 31 days and 3 intervals give blocks of 10, so
        /// 1-10, 11-20 and 21-31. With 10 intervals the blocks of 3 run 1-3 up to 22-24; then 25-27
        /// is stretched to 25-31, so only 9 periods are created.
        /// </summary>
        private void DividirMesEvent(object sender, EventArgs e)
        {
            //Definindo a quantidade de periodos 
            XtraInputBoxArgs args = new XtraInputBoxArgs
            {
                Caption = "Dividir mês em períodos"
            };
            args.DefaultButtonIndex = 0;
            NumericTextEditCustom txteCustom = new NumericTextEditCustom();
            txteCustom.Properties.AdvancedModeOptions.Label = "Quantidade de intervalos";
            args.Editor = txteCustom;
            args.DefaultResponse = 0;

            object result = XtraInputBox.Show(args);

            // A null result means the box was dismissed, so nothing changes.
            if (result == null)
            {
                return;
            }

            // The numeric editor's value is read back as text and parsed. Zero (the default
            // response) and negative counts leave the periods untouched.
            int qntPeriodos = int.Parse(result.ToString());
            if (qntPeriodos <= 0)
            {
                return;
            }
            //Verificando se existe periodos preenchidos limpando os já existentes

            if (_view.MesesPeriodos.Any(p => p.Periodos.Any()) && _notificacaoService.ShowQuestion("Já existem períodos adicionados, caso deseje continuar eles serão removidos", "Dividir mês", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Existing periods are discarded only after the user confirms; answering No aborts
                // the whole split.
                return;
            }

            int dia = 0;
            foreach (PeriodoViewModel periodoView in _view.MesesPeriodos)
            {
                periodoView.Periodos.Clear();
                int diasNoMes = DateTime.DaysInMonth(_view.Ano, periodoView.MesData);
                // Math.Max keeps each block at least one day long when more intervals are asked
                // for than the month has days.
                int dividido = Math.Max(1, diasNoMes / qntPeriodos);
                for (int i = 0; i < qntPeriodos; i++)
                {
                    PeriodoViewModel ultimoPeriodo = periodoView.Periodos.OrderByDescending(o => o.Termino).FirstOrDefault();
                    // Once a block already ends on the month's last day, the month is full and the
                    // remaining iterations are skipped.
                    if (ultimoPeriodo != null && ultimoPeriodo.Termino.Day == diasNoMes)
                        break;
                    PeriodoViewModel sugerido = new PeriodoViewModel();
                    if (ultimoPeriodo == null)
                    {
                        dia = 1;
                        sugerido.Inicio = sugerido.Inicio = new DateTime(_view.Ano, periodoView.MesData, dia);
                        // The first block always starts on day 1 and ends on day dividido.
                        sugerido.Termino = new DateTime(_view.Ano, periodoView.MesData, dividido);
                        periodoView.Periodos.Add(sugerido);
                    }
                    else
                    {
                        sugerido.Inicio = ultimoPeriodo.Termino.AddDays(1);
                        sugerido.Termino = sugerido.Inicio.AddDays(dividido).AddDays(-1);
                        // The final iteration, or any block reaching day 27 or later, is closed on
                        // the month's last day so no short tail is left over. Example: a 28-day
                        // February split in 4 gives 1-7, 8-14, 15-21 and 22-28.
                        if (i == qntPeriodos - 1 || sugerido.Termino.Day > diasNoMes || sugerido.Termino.Day >= 27)
                            sugerido.Termino = new DateTime(_view.Ano, periodoView.MesData, diasNoMes);

                        periodoView.Periodos.Add(sugerido);
                    }
                }
            }

            // A single grid refresh happens after all twelve months are rebuilt.
            _view.AtualizarPeriodos();
        }

        /// <summary>
        /// Resets the year to the current one and clears the description, then shows the dialog
        /// modally. Returns null unless the dialog ends with OK.
        /// </summary>
        public MetaFaturamentoProjecaoViewModel RegistrarNovaMeta()
        {
            _view.Ano = DateTime.Now.Year;
            _view.Descricao = "";

            if (_view.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return _metaFaturamento;
        }

        /// <summary>
        /// This is async void because it is an event handler. CloseAwait sits in finally so the
        /// wait indicator closes whether saving succeeds, stops at a validation or throws; the
        /// exception is then rethrown unchanged.
        /// </summary>
        private async void SalvarEvent(object sender, EventArgs e)
        {
            _view.ShowAwait();
            try
            {
                await SalvarMeta();
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                _view.CloseAwait();
            }            
        }

        /// <summary>
        /// Validates the year, the description, at least one product grouping and at least one
        /// branch, in that order. The first failure shows a message and returns without saving,
        /// which leaves the dialog open. Periods are not required, so an empty list can be sent.
        /// </summary>
        private async Task SalvarMeta()
        {
            #region Validações

            if (_view.Ano == 0)
            {
                _notificacaoService.ShowInformation("Informe o ano de referência!", "Nova meta de faturamento");
                return;
            }
            if (string.IsNullOrEmpty(_view.Descricao) || string.IsNullOrWhiteSpace(_view.Descricao))
            {
                _notificacaoService.ShowInformation("Informe uma descrição para prosseguir!", "Nova meta de faturamento");
                return;
            }
            if (!_view.AgrupamentosProdutos.Any(a => a.Selecionado))
            {
                _notificacaoService.ShowInformation("Nenhum agrupamento foi selecionado!", "Nova meta de faturamento");
                return;
            }
            if (!_view.Filiais.Any(a => a.Selecionado))
            {
                _notificacaoService.ShowInformation("Nenhuma filial foi selecionada!", "Nova meta de faturamento");
                return;
            }
            #endregion

            MetaFaturamentoInputModel input = new MetaFaturamentoInputModel
            {
                Ano = _view.Ano,
                Descricao = _view.Descricao
            };

            // Periods are flattened month by month in grid order, and each keeps its own start and
            // end dates.
            IEnumerable<PeriodoInputModel> periodos = _view.MesesPeriodos.SelectMany(s => s.Periodos)
                 .Select(p => new PeriodoInputModel
                 {
                     DataFinal = p.Termino,
                     DataInicial = p.Inicio
                 });

            input.Periodos.AddRange(periodos);

            // Only ticked rows are sent, as their record Ids; the same applies to groupings below.
            input.Filiais.AddRange(_view.Filiais.Where(f => f.Selecionado).Select(s => s.Registro.Id));

            input.Agrupamentos.AddRange(_view.AgrupamentosProdutos.Where(f => f.Selecionado).Select(s => s.Registro.Id));

            var meta = await _metaFaturamentoService.RegistrarMeta(input);

            // If the service returns null, the dialog stays open. Otherwise the result is mapped
            // to the projection model before FecharOK closes the dialog.
            if (meta != null)
            {
                _metaFaturamento = DesmebramentoMapping.ParaProjecaoViewModel(meta);
                _view.FecharOK();
            }
        }

        /// <summary>
        /// Builds the twelve fixed month rows, with MesData 1 to 12 and Portuguese month names.
        /// Inicio uses the current calendar year, not the year entered in the view.
        /// </summary>
        private List<PeriodoViewModel> ObterMesesPeriodo()
        {
            List<PeriodoViewModel> result = new List<PeriodoViewModel>();
            var meses = new string[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };

            for (int i = 0; i < meses.Length; i++)
            {
                result.Add(new PeriodoViewModel
                {
                    MesData = i + 1,
                    Inicio = new DateTime(DateTime.Now.Year, i + 1, 1),
                    MesDescricao = meses[i]
                });
            }

            return result;
        }

        /// <summary>
        /// Fills the dialog's grids when the view asks for its data: first the month rows, then
        /// active branches ordered by Id, then product groupings, all of them unticked. The loading
        /// panel stays up across both awaited service calls.
        /// </summary>
        private async void CarregarDadosEvent(object sender, EventArgs e)
        {
            #region Configurando componentes

            _view.ShowLoadingPanel();

            //Carregando grid de meses p/ preenchimento dos periodos
            _view.CarregarMesesPeriodo(ObterMesesPeriodo());

            //Carrega a lista de filiais disponíveis p/ adicionar no grid
            List<Selecionavel<FilialViewModel>> filiais = (await _filialService.ObterFilialAtivas()).Select(s => new Selecionavel<FilialViewModel> { Selecionado = false, Registro = s }).OrderBy(o => o.Registro.Id).ToList();
            _view.CarregarGridFiliais(filiais);


            //Carregar a lista de agrupamentos selecioná-los
            var agrupamentos = (await _agrupamentosProdutosService.ObterListaDeAgrupamentos()).Data.Select(s => new Selecionavel<AgrupamentoProdutoViewModel> { Selecionado = false, Registro = s }).ToList();

            _view.CarregarGridAgrupamentos(agrupamentos);
            _view.HideLoadingPanel();
            #endregion
        }

        /// <summary>
        /// Clears every month's periods after confirmation; answering No keeps them.
        /// </summary>
        private void RemoverPeridoEvent(object sender, EventArgs e)
        {
            if (_notificacaoService.ShowQuestion("Deseja limpar os periodos da meta?", "Gestão de Metas",MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            foreach (PeriodoViewModel periodoView in _view.MesesPeriodos)
            {
                periodoView.Periodos.Clear();
            }

            _view.AtualizarPeriodos();
        }

        /// <summary>
        /// Adds one period for the selected month and can optionally repeat it for the rest of the
        /// year. Both the year and a selected month are required.
        /// </summary>
        private void AdicionarNovoPeridoEvent(object sender, EventArgs e)
        {
            if (_view.Ano == 0)
            {
                _notificacaoService.ShowInformation("Informe o ano de referência!", "Nova meta de faturamento");
                return;
            }
            if (_view.MesSelecionado == null)
            {
                _notificacaoService.ShowInformation("Selecione o mês que deseja adicionar o período.", "Nova meta de faturamento");
                return;
            }

            // Months must be filled in order, so adding to a month is refused while the previous
            // month has no periods. For January, MesData - 1 is 0; no row matches, so the check is
            // skipped.
            var mesAnterior = _view.MesesPeriodos.FirstOrDefault(c => c.MesData == _view.MesSelecionado.MesData - 1);

            if (mesAnterior != null && !mesAnterior.Periodos.Any())
            {
                _notificacaoService.ShowInformation($"Não existem periodos adicionados no mês {mesAnterior.MesDescricao}.", "Nova meta de faturamento");
                return;
            }
            // The suggestion shown in the period dialog continues from the latest period anywhere
            // in the grid, not only from the selected month.
            var periodoSugestao = SugerirPeriodo(_view.Ano, _view.MesSelecionado.MesData);

            var novoPeriodoData = _novoPeriodoPresenter.ObterPeriodo(_view.Ano, periodoSugestao.Inicio, periodoSugestao.Termino);

            // NovoPeriodoPresenter returns an empty model when the user cancels or enters
            // something invalid. A Periodo holding the default DateTime (year 1) is also treated
            // as nothing entered.
            if (novoPeriodoData.Periodo == null) return;

            if (novoPeriodoData.Periodo.Inicio.Year == 1) return;

            AdicionarPeriodo(novoPeriodoData.Periodo);

            // Replication runs only after this period has been placed, because it chains on from
            // the latest existing period.
            if (novoPeriodoData.Replicar)
            {
                ReplicarPeriodo(novoPeriodoData.Periodo);
            }
        }

        /// <summary>
        /// Repeats the length of the latest period forward through the year. For each month from
        /// the period's end month onward, it keeps asking SugerirPeriodo for the next block and
        /// adds it while the block still ends in that month. A block that spills into the next
        /// month ends the loop and is added in the next month's pass, where its end month matches.
        /// Example: Jan 1-10 yields Jan 11-20 and Jan 21-30, then Jan 31-Feb 9 goes to February.
        /// December's spill into the next year is never added.
        /// </summary>
        private void ReplicarPeriodo(PeriodoViewModel periodo)
        {
            IEnumerable<PeriodoViewModel> periodosView = _view.MesesPeriodos.Where(m => m.MesData >= periodo.Termino.Month);

            foreach (var itemView in periodosView)
            {
                int i = itemView.MesData;
                while (i == itemView.MesData)
                {
                    var sugestao = SugerirPeriodo(periodo.Termino.Year, itemView.MesData);
                    i = sugestao.Termino.Month;
                    if (i == itemView.MesData)
                        AdicionarPeriodo(sugestao);
                }
            }
        }

        /// <summary>
        /// Suggests the next period. With no periods yet, it covers the whole given month.
        /// Otherwise it starts the day after the latest period anywhere and copies that period's
        /// length; the ano and mes arguments are used only in the empty case.
        /// </summary>
        private PeriodoViewModel SugerirPeriodo(int ano, int mes)
        {
            PeriodoViewModel ultimoPeridoMesSelecionado = _view.MesesPeriodos.SelectMany(p => p.Periodos).OrderByDescending(s => s.Termino).FirstOrDefault();

            int dias = DateTime.DaysInMonth(ano, mes);
            DateTime inicio = new DateTime(ano, mes, 1);
            if (ultimoPeridoMesSelecionado != null)
            {
                inicio = ultimoPeridoMesSelecionado.Termino.AddDays(1);
                dias = (ultimoPeridoMesSelecionado.Termino - ultimoPeridoMesSelecionado.Inicio).Days + 1;
            }

            // A length over 27 days counts as monthly. Example: Feb 1-28 is 28 days long, so the
            // next suggestion is Mar 1-31 rather than Mar 1-28. Jan 1-10, by contrast, gives Jan
            // 11-20.
            DateTime termino = dias > 27 ? inicio.AddMonths(1).AddDays(-1) : inicio.AddDays(dias).AddDays(-1);

            PeriodoViewModel result = new PeriodoViewModel
            {
                Inicio = inicio,
                Termino = termino,
                MesDescricao = termino.MesParaPtBr(),
                MesData = termino.Month,
                Valor = 0
            };

            return result;
        }

        /// <summary>
        /// Rejects a period that shares any day with an existing one. Both ends are inclusive, so
        /// an existing 1-10 blocks a new 10-15. Accepted periods are filed under the month of their
        /// end date, so Jan 25-Feb 5 is listed under February, and then the grid is refreshed.
        /// </summary>
        private void AdicionarPeriodo(PeriodoViewModel periodo)
        {
            if (_view.MesesPeriodos.SelectMany(m => m.Periodos).Any(p => periodo.Inicio <= p.Termino && periodo.Termino >= p.Inicio))
            {
                _notificacaoService.ShowInformation($"Já existe um período criado entre {periodo.Inicio:dd/MM/yyyy} até {periodo.Termino:dd/MM/yyyy}. ", "Nova meta de faturamento");
                return;
            }

            //Adicionando na corespondente
            _view.MesesPeriodos.FirstOrDefault(m => m.MesData == periodo.Termino.Month).Periodos.Add(periodo);
            _view.AtualizarPeriodos();
        }
    }
}
