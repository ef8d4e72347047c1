/*
 * Presents a revenue target ("meta de faturamento") as a drill-down tree of year, branch, month,
 * period, employee and day grids, and turns the user's edit actions into service requests. The
 * view raises selection events that cascade grid loading from one level to the next; the period,
 * employee and day handlers also fetch employee or daily figures from the service and store them
 * on the selected view model. Edit actions read the level in DestinoAlteracao, build an input
 * model for it, call the service, and merge the returned tree into the loaded meta. That loaded
 * meta is held in _metaFaturamento. Any action that does anything needs a meta loaded first,
 * through CarregarMetaEvent or NovaMetaEvent.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Mappings;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.MetaFaturamento;
using GestaoMetas.Models.Pesquisas;
using GestaoMetas.Services.Comuns;
using GestaoMetas.Services.Definicao;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Views.Metas.Faturamento;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Presenters.Definicao.MetaFaturamento
{
    /// <summary>
    /// The view must be a fully built IMetaFaturamentoView, because the constructor already calls
    /// into it. The child presenters open their own dialogs and give back values; this presenter
    /// never shows their views itself.
    /// </summary>
    public class MetaFaturamentoPresenter : IPresenter
    {
        private readonly IMetaFaturamentoView _view;
        private readonly NovaMetaFaturamentoPresenter _novaMetaPresenter;
        private readonly AlterarValorMetaPresenter _alterarValorMetaPresenter;
        private readonly ProjecaoMetaPresenter _projecaoMetaPresenter;
        private readonly AlterarPorDesempenhoVendasPresenter _alterarPorDesempenhoVendasPresenter;
        private readonly IMetaFaturamentoService _metaFaturamentoService;
        private readonly IVendasService _vendasService;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly ISelecaoRegistrosService _selecaoRegistrosService;
        private readonly IMetaFaturamentoPesquisaService _metaFaturamentoPesquisaService;
        private readonly INotificacaoService _notificacaoService;
        /// <summary>
        /// The tree of the meta now loaded. A load, a new meta, or adding a branch or product group
        /// replaces it whole. The edit actions instead merge into it through
        /// AtualizarMetaMetaSelecionada. It stays null until the first load.
        /// </summary>
        private Models.Definicao.Projecao.MetaFaturamentoProjecaoViewModel _metaFaturamento;
        /// <summary>
        /// Reads and writes straight through to the view's Text, so setting it here also changes
        /// the caption the user sees.
        /// </summary>
        public string Titulo { get => _view.Text; set => _view.Text = value; }
        public Views.IViewBase View => _view;
        public MetaFaturamentoPresenter(IMetaFaturamentoView view
            , NovaMetaFaturamentoPresenter novaMetaPresenter
            , ISelecaoRegistrosService selecaoRegistrosService
            , IMetaFaturamentoService metaFaturamentoService
            , AlterarValorMetaPresenter alterarValorMetaPresenter
            , ProjecaoMetaPresenter projecaoMetaPresenter
            , IVendasService vendasService
            , IAutenticacaoService autenticacaoService
            , IMetaFaturamentoPesquisaService metaFaturamentoPesquisaService
            , INotificacaoService notificacaoService
            , AlterarPorDesempenhoVendasPresenter alterarPorDesempenhoVendasPresenter)
        {
            _view = view;
            _metaFaturamentoService = metaFaturamentoService;
            _vendasService = vendasService;
            _autenticacaoService = autenticacaoService;
            _selecaoRegistrosService = selecaoRegistrosService;
            _novaMetaPresenter = novaMetaPresenter;
            _alterarValorMetaPresenter = alterarValorMetaPresenter;
            _projecaoMetaPresenter = projecaoMetaPresenter;
            _alterarPorDesempenhoVendasPresenter = alterarPorDesempenhoVendasPresenter;

            // This default caption stays until CarregaMeta puts the meta id and description in its
            // place.
            Titulo = "Metas de faturamento";

            // Permissions are pushed to the view once, at construction. A change later in the
            // session does not reach this instance.
            _view.CarregarPermissoesDoUsuario(_autenticacaoService.ObterPermissoesValidas());
            // The handlers are subscribed before the last two fields are assigned. They only read
            // those fields when the view raises an event, which happens after the constructor
            // returns.
            this.MontarEventos();
            _metaFaturamentoPesquisaService = metaFaturamentoPesquisaService;
            _notificacaoService = notificacaoService;
        }
        private void MontarEventos()
        {
            // The three branch and product group buttons stay hidden until CarregaMeta shows them,
            // so they can't run while no meta is loaded.
            _view.ExibirBotaoAdicionarAgrupamento = false;
            _view.ExibirBotaoDesvincularAgrupamento = false;
            _view.ExibirBotaoAdicionarFilial = false;

            _view.SelecionouAnoEvent += SelecionouAnoEvent;
            _view.SelecionouFilialEvent += SelecionouFilialEvent;
            _view.SelecionouMesesEvent += SelecionouMesesEvent;
            // Handlers that return Task are wrapped in async lambdas, because the event delegates
            // return void. An exception they throw therefore surfaces on the UI synchronization
            // context instead of reaching the view.
            _view.SelecionouPeriodoEvent += async (s, e) => await SelecionouPeriodoEvent(s, e);
            _view.SelecionouFuncionarioEvent += async (s, e) => await SelecionouFuncionarioEvent(s, e);
            _view.CarregarMetaEvent += CarregarMetaEvent;
            _view.SelecionouDiaEvent += async (s, e) => await SelecionouDiaEvent(s, e);
            _view.NovaMetaEvent += NovaMetaEvent;
            _view.RedefinirMetaEvent += RedefinirMetaEvent;
            _view.AdicionarFilialEvent += async (s, e) => await AdicionarFilialEvent(s, e);
            _view.AdicionarAgrupamentoProdutoEvent += async (s, e) => await AdicionarAgrupamentoProdutoEvent(s, e);
            _view.RemoverAgrupamentoProdutoEvent += async (s, e) => await RemoverAgrupamentoProdutoEvent(s, e);

            _view.AlterarMetaManualmenteClickEvent += async (s, e) => await AlterarMetaManualmente(s, e);
            _view.AlterarMetaPeriodoAnoAnteriorClickEvent += async (s, e) => await AlterarMetaPeriodoAnoAnterior(s, e);
            _view.AlterarMetaPorDesempenhoClickEvent += async (s, e) => await AlterarMetaPorDesempenhoAnterior(s, e);
            _view.AlterarMetaPeriodoEspecificoClickEvent += AlterarMetaPeriodoEspecifico;
            _view.ExibirVendasEvent += ExibirVendasEvent;
        }
        /// <summary>
        /// Resets the whole view from the given meta: it shows the buttons, sets the title and
        /// fills the year, year detail and branch grids. The deeper grids fill later, through the
        /// selection events.
        /// </summary>
        private void CarregaMeta(Models.Definicao.Projecao.MetaFaturamentoProjecaoViewModel meta)
        {
            _view.ExibirBotaoAdicionarFilial = true;
            _view.ExibirBotaoAdicionarAgrupamento = true;
            _view.ExibirBotaoDesvincularAgrupamento = true;

            Titulo = $"Meta: {meta.Id} - {meta.Descricao}";

            // The year grid takes a list, so the single meta is wrapped in a list of one element.
            _view.CarregarAno(new List<Models.Definicao.Projecao.MetaFaturamentoProjecaoViewModel>(1) { meta });
            _view.CarregarDetalhesAno(meta.Detalhamentos);
            _view.CarregarFiliais(meta.Filiais);

        }
        /// <summary>
        /// Builds one request per employee from the projected sales rows. It only covers the month
        /// and period levels; any other DestinoAlteracao returns null, which the caller takes as
        /// "nothing to update".
        /// </summary>
        private async System.Threading.Tasks.Task<Models.Definicao.Desmembramento.MetaFaturamentoViewModel> DesmembrarPorDesempenhoFuncionarioAnterior(List<ValorVendaFuncionarioViewModel> vendasFuncionarios)
        {
            // Grouping by FuncionarioId gives one input per employee. For example, the rows (7,
            // group 1, 100), (7, group 2, 50) and (9, group 1, 80) give two inputs, and employee
            // 7's input carries two projections.
            var vendas = vendasFuncionarios.GroupBy(f => f.FuncionarioId);
            switch (_view.DestinoAlteracao)
            {
                case Models.DestinoAlteracao.Mes:
                    // Projecoes is a deferred LINQ query over the group, so it is only evaluated
                    // when the service enumerates it. DesconsiderarPesoNiveis is set to true only
                    // in this method.
                    var desmebramentosPorMes = vendas.Select(f => new DesmembramentoInputModel
                    {
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        FuncionarioId = f.Key,
                        Mes = _view.MesSelecionado.MesData,
                        Projecoes = f.Select(g => new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = g.AgrupamentoProdutoId, Valor = g.MetaFuncionario }),
                        Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Funcionario,
                        DesconsiderarPesoNiveis = true
                    }).ToList();

                    // The whole list goes to Desmembrar in one call, so all employees are sent
                    // together in a single request.
                    return await _metaFaturamentoService.Desmembrar(desmebramentosPorMes);

                case Models.DestinoAlteracao.Periodo:
                    var desmebramentosPorPeriodo = vendas.Select(f => new DesmembramentoInputModel
                    {
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        FuncionarioId = f.Key,
                        PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                        Projecoes = f.Select(g => new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = g.AgrupamentoProdutoId, Valor = g.MetaFuncionario }),
                        Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Funcionario,
                        DesconsiderarPesoNiveis = true
                    }).ToList();

                    return await _metaFaturamentoService.Desmembrar(desmebramentosPorPeriodo);
            }

            // Reached for Ano, Filial, Funcionario and Dia.
            return null;
        }
        /// <summary>
        /// Sends a set of values by product group to the level picked in DestinoAlteracao and gets
        /// back the updated meta. It returns null when the weight check blocks the change, or when
        /// the level is Ano or Filial, which the switch does not handle.
        /// </summary>
        private async System.Threading.Tasks.Task<Models.Definicao.Desmembramento.MetaFaturamentoViewModel> DesmembrarValorMeta(IEnumerable<ProjecaoAgrupamentoInputModel> projecoes)
        {
            // The weight check runs first, so the user is warned before any request is built.
            if (!ProcessegirAlterarFuncionariosNivelZerado())
            {
                return null;
            }

            // Each case builds exactly one DesmembramentoInputModel and fills only the ids its
            // level needs. Mes, for example, sends a month but no period.
            switch (_view.DestinoAlteracao)
            {
                case Models.DestinoAlteracao.Mes:
                    var desmebramentoPorMes = new DesmembramentoInputModel
                    {
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        Mes = _view.MesSelecionado.MesData,
                        Projecoes = projecoes,
                        Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Mes
                    };
                    return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorMes });

                case Models.DestinoAlteracao.Periodo:
                    var desmebramentoPorPeriodo = new DesmembramentoInputModel
                    {
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                        Projecoes = projecoes,
                        Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Periodo
                    };
                    return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorPeriodo });

                // At the employee level, the display mode decides the scope. In FuncionarioDia
                // mode the whole employee row is changed. In the other mode the row being edited
                // is an employee under a chosen day, so the day is sent as well and the target
                // becomes FuncionarioDia.
                case Models.DestinoAlteracao.Funcionario:
                    if (_view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
                    {
                        var desmebramentoPorFuncionario = new DesmembramentoInputModel
                        {
                            MetaFaturamentoId = _view.MetaSelecionada.Id,
                            FilialId = _view.FilialSelecionada.FilialId,
                            PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                            FuncionarioId = _view.FuncionarioSelecionado.FuncionarioId,
                            Projecoes = projecoes,
                            Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Funcionario
                        };
                        return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorFuncionario });
                    }
                    else
                    {
                        var desmebramentoPorDiaFuncionario = new DesmembramentoInputModel
                        {
                            MetaFaturamentoId = _view.MetaSelecionada.Id,
                            FilialId = _view.FilialSelecionada.FilialId,
                            PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                            FuncionarioId = _view.FuncionarioSelecionado.FuncionarioId,
                            Dia = _view.DiaSelecionado.Dia,
                            Projecoes = projecoes,
                            Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.FuncionarioDia
                        };
                        return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorDiaFuncionario });
                    }

                // This mirrors the employee case. In FuncionarioDia mode a day row belongs to the
                // selected employee, so the target is FuncionarioDia. Otherwise it is a plain day
                // of the period, and no employee id is sent.
                case Models.DestinoAlteracao.Dia:

                    if (_view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
                    {
                        var desmebramentoPorDiaFuncionario = new DesmembramentoInputModel
                        {
                            MetaFaturamentoId = _view.MetaSelecionada.Id,
                            FilialId = _view.FilialSelecionada.FilialId,
                            PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                            FuncionarioId = _view.FuncionarioSelecionado.FuncionarioId,
                            Dia = _view.DiaSelecionado.Dia,
                            Projecoes = projecoes,
                            Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.FuncionarioDia
                        };
                        return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorDiaFuncionario });
                    }
                    else
                    {
                        var desmebramentoPorDia = new DesmembramentoInputModel
                        {
                            MetaFaturamentoId = _view.MetaSelecionada.Id,
                            FilialId = _view.FilialSelecionada.FilialId,
                            PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                            Dia = _view.DiaSelecionado.Dia,
                            Projecoes = projecoes,
                            Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Dia
                        };
                        return await _metaFaturamentoService.Desmembrar(new List<DesmembramentoInputModel> { desmebramentoPorDia });
                    }
            }

            // Reached for Ano and Filial, which have no case above.
            return null;
        }
        /// <summary>
        /// Returns false, after warning the user, when the PesoAplicado weights under the chosen
        /// level add up to zero. In that case a value can't be spread over them.
        /// </summary>
        private bool ProcessegirAlterarFuncionariosNivelZerado()
        {
            // Year, branch and month changes skip the weight check entirely.
            if (_view.DestinoAlteracao == Models.DestinoAlteracao.Mes
                || _view.DestinoAlteracao == Models.DestinoAlteracao.Filial
                || _view.DestinoAlteracao == Models.DestinoAlteracao.Ano)
            {
                return true;
            }

            // podeAlterar stays false for any combination the branches below don't match. For
            // example, Funcionario in DiaFuncionario mode passes straight through.
            bool podeAlterar = false;
            string mensagem = "";
            if (_view.DestinoAlteracao == Models.DestinoAlteracao.Funcionario && _view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
            {
                // This sums the weights of the selected employee's own details.
                podeAlterar = _view.FuncionarioSelecionado.Detalhamentos.Sum(d => d.PesoAplicado) == 0;
                mensagem = "O somatório dos pesos do funcionário selecionado é igual a zero.\nRealize a alteração da meta pelo agrupamento de produtos.";
            }
            else if (_view.DestinoAlteracao == Models.DestinoAlteracao.Periodo)
            {
                // This reads PeriodoSelecionado.Funcionarios, which SelecionouPeriodoEvent fills.
                // If that list is empty, the sum is 0 and the change is blocked. For example, two
                // employees whose details all carry PesoAplicado 0 give a sum of 0, so the warning
                // shows.
                podeAlterar = _view.PeriodoSelecionado.Funcionarios.SelectMany(f => f.Detalhamentos).Sum(v => v.PesoAplicado) == 0;
                mensagem = "O somatório dos pesos do funcionários é igual a zero.\nNão será possível alterar o valor da menta. ";
            }
            else if (_view.DestinoAlteracao == Models.DestinoAlteracao.Dia && _view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.DiaFuncionario)
            {
                // This reads DiaSelecionado.Funcionarios, which SelecionouDiaEvent fills in
                // DiaFuncionario mode.
                podeAlterar = _view.DiaSelecionado.Funcionarios.SelectMany(f => f.Detalhamentos).Sum(v => v.PesoAplicado) == 0;
                mensagem = "O somatório dos pesos do funcionários é igual a zero.\nNão será possível alterar o valor da menta. ";
            }


            // podeAlterar is true here when the weight sum was zero, so this branch shows the
            // warning and returns false.
            if (podeAlterar)
            {
                _notificacaoService.ShowWarning(mensagem, "Alterar valor meta");
                return false;
            }

            return true;

        }
        /// <summary>
        /// Asks the service to apply a percentage change at the selected level. It is used by
        /// AlterarMetaManualmente when the current value is not zero.
        /// </summary>
        private async System.Threading.Tasks.Task<MetaFaturamentoViewModel> ProjetarPercentualMeta(ProjecaoAgrupamentoInputModel projecao)
        {
            var periodos = ObterPeriodosSelecionados();

            // When there are no periods, for example at the Dia level where
            // ObterPeriodosSelecionados returns an empty list, the selected day is used as both
            // the start and the end. Otherwise the span runs from the earliest DataInicial to the
            // latest DataFinal.
            var diaTermino = (periodos == null || !periodos.Any()) ? _view.DiaSelecionado.Dia : periodos.Max(p => p.DataFinal);
            var diaInicio = (periodos == null || !periodos.Any()) ? _view.DiaSelecionado.Dia : periodos.Min(p => p.DataInicial);


            // Every id is first copied from the view, with 0 or default(DateTime) standing in for
            // a missing selection. The switch below then clears the ids that don't belong to the
            // target level.
            var model = new ProjecaoInputModel
            {
                AgrupamentoProdutoId = projecao.AgrupamentoProdutoId,
                Percentual = projecao.Valor,
                Mes = _view.MesSelecionado != null ? _view.MesSelecionado.MesData : 0,
                FilialId = _view.FilialSelecionada != null ? _view.FilialSelecionada.FilialId : 0,
                FuncionarioId = _view.FuncionarioSelecionado != null ? _view.FuncionarioSelecionado.FuncionarioId : 0,
                PeriodoMensalId = _view.PeriodoSelecionado != null ? _view.PeriodoSelecionado.PeriodoMensalId : 0,
                Dia = _view.DiaSelecionado != null ? _view.DiaSelecionado.Dia : new DateTime(),
                MetaFaturamentoId = _view.MetaSelecionada.Id
            };
            // For example, with Mes selected, the employee, day and period ids are all cleared, so
            // only the meta, branch and month reach the service. Ano and Filial keep every copied
            // id and leave Destino at its default.
            switch (_view.DestinoAlteracao)
            {

                case Models.DestinoAlteracao.Mes:
                    model.FuncionarioId = 0;
                    model.Dia = new DateTime();
                    model.PeriodoMensalId = 0;
                    model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Mes;
                    break;

                case Models.DestinoAlteracao.Periodo:
                    model.FuncionarioId = 0;
                    model.Dia = new DateTime();
                    model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Periodo;
                    break;

                // In FuncionarioDia mode the whole employee is changed, so the day is cleared. In
                // the other mode the selected day stays, and the change targets that employee on
                // that day.
                case Models.DestinoAlteracao.Funcionario:
                    {
                        if (_view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
                        {
                            model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Funcionario;
                            model.Dia = new DateTime();
                        }
                        else
                        {
                            model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.FuncionarioDia;
                        }
                    }
                    break;

                // In DiaFuncionario mode a day row is a day of the period, so the employee id is
                // cleared. Otherwise the day belongs to the selected employee, and both ids are
                // kept.
                case Models.DestinoAlteracao.Dia:
                    {
                        if (_view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.DiaFuncionario)
                        {
                            model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.Dia;
                            model.FuncionarioId = 0;
                        }
                        else
                        {
                            model.Destino = Models.Definicao.DestinoAlteracaoMetaFaturamento.FuncionarioDia;
                        }
                    }
                    break;
            }

            return await _metaFaturamentoService.ProjetarPercentual(model);
        }
        /// <summary>
        /// Builds a redefinition request for the month, the period or the day. Any other level
        /// returns null, which RedefinirMetaEvent treats as no change.
        /// </summary>
        private async System.Threading.Tasks.Task<Models.Definicao.Desmembramento.MetaFaturamentoViewModel> RedefinirMetas()
        {
            switch (_view.DestinoAlteracao)
            {
                case Models.DestinoAlteracao.Mes:
                    var redefinicaoMes = new RedefinirMetaFaturamentoInputModel
                    {
                        Destino = Models.DestinoRedefinicao.Mes,
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        Mes = _view.MesSelecionado.MesData,
                    };
                    return await _metaFaturamentoService.RedefinirMeta(redefinicaoMes);
                case Models.DestinoAlteracao.Periodo:
                    var redefinicaoPeriodo = new RedefinirMetaFaturamentoInputModel
                    {
                        Destino = Models.DestinoRedefinicao.Periodo,
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                    };
                    return await _metaFaturamentoService.RedefinirMeta(redefinicaoPeriodo);
                // A day is only redefined when days are listed directly under the period
                // (DiaFuncionario mode). In the other mode this returns null without calling the
                // service.
                case Models.DestinoAlteracao.Dia:
                    if(_view.FormaDeExibicaoMetaFuncionario != Models.FormaDeExibicaoMetaFuncionario.DiaFuncionario)
                    {
                        return null;
                    }
                    var redefinicaoDia = new RedefinirMetaFaturamentoInputModel
                    {
                        Destino = Models.DestinoRedefinicao.Dia,
                        MetaFaturamentoId = _view.MetaSelecionada.Id,
                        FilialId = _view.FilialSelecionada.FilialId,
                        PeriodoId = _view.PeriodoSelecionado.PeriodoMensalId,
                        Dia = _view.DiaSelecionado.Dia,
                    };
                    return await _metaFaturamentoService.RedefinirMeta(redefinicaoDia);
            }

            return null;

        }
        /// <summary>
        /// Gives the value the user is about to edit, which AlterarMetaManualmente passes to the
        /// value dialog. An edited detail row takes precedence over the level value.
        /// </summary>
        private decimal ObterValorAtual()
        {
            // AlterouDetalhe means the edit came from a product group detail grid, so that row's
            // value is used whatever the level.
            if (_view.AlterouDetalhe)
            {
                return _view.DetalhamentoSelecionado.Valor;
            }

            switch (_view.DestinoAlteracao)
            {
                case Models.DestinoAlteracao.Ano:
                    return _view.MetaSelecionada.Valor;

                case Models.DestinoAlteracao.Filial:
                    return _view.FilialSelecionada.Valor;

                case Models.DestinoAlteracao.Mes:
                    return _view.MesSelecionado.Valor;

                case Models.DestinoAlteracao.Periodo:
                    return _view.PeriodoSelecionado.Valor;

                case Models.DestinoAlteracao.Funcionario:
                    return _view.FuncionarioSelecionado.Valor;

                case Models.DestinoAlteracao.Dia:
                    return _view.DiaSelecionado.Valor;
            }

            // -1 marks a DestinoAlteracao with no case above. AlterarMetaManualmente treats any
            // negative value as "stop".
            return -1;
        }
        /// <summary>
        /// Collects the periods under the selected level. Callers use them to derive a date span
        /// from the earliest DataInicial and latest DataFinal, and the list of PeriodoMensalId. It
        /// returns null only when no meta is selected.
        /// </summary>
        private IEnumerable<PeriodoProjecaoViewModel> ObterPeriodosSelecionados()
        {
            if (_view.MetaSelecionada == null)
            {
                return null;
            }

            switch (_view.DestinoAlteracao)
            {
                // At the year level, the periods of every month of every branch are flattened into
                // one sequence.
                case Models.DestinoAlteracao.Ano:
                    return _view.MetaSelecionada.Filiais.SelectMany(f => f.Meses.SelectMany(m => m.Periodos));
                case Models.DestinoAlteracao.Filial:
                    return _view.FilialSelecionada.Meses.SelectMany(m => m.Periodos);
                case Models.DestinoAlteracao.Mes:
                    return _view.MesSelecionado.Periodos;
                // The period and employee levels both give back only the selected period, found by
                // its PeriodoMensalId within the selected month.
                case Models.DestinoAlteracao.Periodo:
                    return _view.MesSelecionado.Periodos.Where(p => p.PeriodoMensalId == _view.PeriodoSelecionado.PeriodoMensalId);
                case Models.DestinoAlteracao.Funcionario:
                    return _view.MesSelecionado.Periodos.Where(p => p.PeriodoMensalId == _view.PeriodoSelecionado.PeriodoMensalId);
                // The Dia level and any other value give an empty list. ProjetarPercentualMeta and
                // ExibirVendasEvent then fall back to the selected day.
                default:
                    return new List<PeriodoProjecaoViewModel>();
            }
        }
        /// <summary>
        /// Merges a meta returned by an edit into the loaded tree. It updates the existing objects
        /// in place, then asks the view to redraw. Only the selected branch's value and details are
        /// copied, along with each of its months and periods. Employee and day lists are left as
        /// they are.
        /// </summary>
        private void AtualizarMetaMetaSelecionada(MetaFaturamentoViewModel meta)
        {
            // The result is converted before the Ano check, but at the year level nothing is
            // applied and the view is not refreshed.
            var metaConvertida = DesmebramentoMapping.ParaProjecaoViewModel(meta);
            if (_view.DestinoAlteracao == Models.DestinoAlteracao.Ano)
            {
                return;
            }
            // With no tree loaded yet, the converted result becomes the tree and the grids are
            // redrawn. There is no CarregaMeta call here, so the buttons and title don't change.
            if (_metaFaturamento == null)
            {
                _metaFaturamento = metaConvertida;
                _view.AtualizarGrids();
                return;
            }

            // The branch is found by id in both trees. Months are then matched on MesData, and
            // periods on PeriodoMensalId.
            var filial = _metaFaturamento.Filiais.FirstOrDefault(f => f.FilialId == _view.FilialSelecionada.FilialId);
            var filialConvertida = metaConvertida.Filiais.FirstOrDefault(f => f.FilialId == _view.FilialSelecionada.FilialId);

            filial.Valor = filialConvertida.Valor;
            // Clear followed by AddRange keeps the same list instance the view already holds,
            // rather than assigning a new list.
            filial.Detalhamentos.Clear();
            filial.Detalhamentos.AddRange(filialConvertida.Detalhamentos);

            foreach (var mes in filial.Meses)
            {
                var mesConvertido = filialConvertida.Meses.Where(m => m.MesData == mes.MesData).FirstOrDefault();

                mes.Valor = mesConvertido.Valor;
                mes.Detalhamentos.Clear();
                mes.Detalhamentos.AddRange(mesConvertido.Detalhamentos);

                foreach (var periodo in mes.Periodos)
                {
                    var periodoConvertido = mesConvertido.Periodos.Where(p => p.PeriodoMensalId == periodo.PeriodoMensalId).FirstOrDefault();

                    periodo.Valor = periodoConvertido.Valor;
                    periodo.Detalhamentos.Clear();
                    periodo.Detalhamentos.AddRange(periodoConvertido.Detalhamentos);
                }

            }

            // The meta totals are rebuilt from the branches, because only one branch was replaced.
            // For example, branch totals of 100 and 250 give a meta Valor of 350. A product group
            // worth 40 in one branch and 60 in another becomes a single detail worth 100.
            _metaFaturamento.Valor = _metaFaturamento.Filiais.Sum(v => v.Valor);
            var detalhes = _metaFaturamento.Filiais.SelectMany(f => f.Detalhamentos).GroupBy(g => g.AgrupamentoProdutoId).Select(s => new DetalhamentoProjecaoViewModel
            {
                AgrupamentoProduto = s.First().AgrupamentoProduto,
                AgrupamentoProdutoId = s.First().AgrupamentoProdutoId,
                TipoAgrupamento = s.First().TipoAgrupamento,
                Valor = s.Sum(v => v.Valor)
            });

            // Clearing first and then adding keeps exactly one detail per product group, with no
            // duplicates from earlier merges.
            _metaFaturamento.Detalhamentos.Clear();
            _metaFaturamento.Detalhamentos.AddRange(detalhes);
            _view.AtualizarGrids();
        }

        /// <summary>
        /// Lets the user pick more branches for the loaded meta and reloads the whole view from the
        /// service's reply.
        /// </summary>
        private async System.Threading.Tasks.Task AdicionarFilialEvent(object sender, EventArgs e)
        {

            if (_view.MetaSelecionada == null)
            {
                return;
            }

            // The branches already in the meta are passed to the selection service, so the picker
            // knows them before it opens.
            var registrosJaSelecionados = _view.MetaSelecionada.Filiais
                .Select(s => new RegistroGenericoViewModel
                {
                    Selecionado = false,
                    Descricao = s.Filial,
                    Id = s.FilialId.ToString()
                });

            _selecaoRegistrosService.InformarJaSelecionados(registrosJaSelecionados);
            _selecaoRegistrosService.Titulo = "Selecionar filial";
            // Each selected record's Id is parsed with int.Parse further down, so the picker must
            // return numeric ids. Any other text throws FormatException.
            var registros = _selecaoRegistrosService.ObterRegistros("filial", "id", "nome_fantasia", 300, "", true);
            if (registros == null || !registros.Any())
            {
                return;
            }

            // The wait indicator only appears once there is something to send. Returning early
            // without a selection needs no CloseAwait.
            _view.ShowAwait();

            var model = new AdicionarNovaFilialNaMetaFaturamentoInputModel
            {
                MetaFaturamentoId = _view.MetaSelecionada.Id,
                FiliaisId = registros.Select(s => int.Parse(s.Id)).ToList()
            };

            var metaAtualizada = await _metaFaturamentoService.AdicionarFilial(model);

            // Adding a branch changes the tree's structure, so the result replaces
            // _metaFaturamento and CarregaMeta rebuilds every grid instead of merging. A null
            // reply leaves the current tree as it is.
            if (metaAtualizada != null)
            {
                _metaFaturamento = DesmebramentoMapping.ParaProjecaoViewModel(metaAtualizada);
                CarregaMeta(_metaFaturamento);
            }

            _view.CloseAwait();
        }
        /// <summary>
        /// Lets the user pick product groups to take off the loaded meta, then reloads the view
        /// from the updated meta the service returns.
        /// </summary>
        private async System.Threading.Tasks.Task RemoverAgrupamentoProdutoEvent(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            // The notice is shown before the picker, so it appears even if the user then cancels.
            _notificacaoService.ShowInformation("Os agrupamentos selecionados serão removidos somente de periodos que estão abertos", "Gestão de Metas");

            _selecaoRegistrosService.Titulo = "Remover agrupamentos";
            var registros = _selecaoRegistrosService.ObterRegistros("agrupamento_produto", "id", "descricao", 300, "", true);
            if (registros == null || !registros.Any())
            {
                return;
            }

            _view.ShowAwait();

            var model = new RemoverAgrupamentoMetaFaturamentoInputModel
            {
                MetaFaturamentoId = _view.MetaSelecionada.Id,
                AgrupamentosProdutosIds = registros.Select(s => int.Parse(s.Id)).ToList()
            };

            // As with adding a branch, the returned meta replaces the local tree completely.
            var metaAtualizada = await _metaFaturamentoService.RemoverAgrupamentoProduto(model);

            if (metaAtualizada != null)
            {
                _metaFaturamento = DesmebramentoMapping.ParaProjecaoViewModel(metaAtualizada);
                CarregaMeta(_metaFaturamento);
            }

            _view.CloseAwait();
        }
        /// <summary>
        /// Lets the user pick product groups to add to the loaded meta, then reloads the view the
        /// same way as adding a branch.
        /// </summary>
        private async System.Threading.Tasks.Task AdicionarAgrupamentoProdutoEvent(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            _selecaoRegistrosService.Titulo = "Selecionar agrupamentos";
            var registros = _selecaoRegistrosService.ObterRegistros("agrupamento_produto", "id", "descricao", 300, "", true);
            if (registros == null || !registros.Any())
            {
                return;
            }

            _view.ShowAwait();

            var model = new AdicionarNovoAgrupamentoNaMetaFaturamentoInputModel
            {
                MetaFaturamentoId = _view.MetaSelecionada.Id,
                Agrupamentos = registros.Select(s => int.Parse(s.Id)).ToList()
            };

            var metaAtualizada = await _metaFaturamentoService.AdicionarAgrupamentoProduto(model);

            if (metaAtualizada != null)
            {
                _metaFaturamento = DesmebramentoMapping.ParaProjecaoViewModel(metaAtualizada);
                CarregaMeta(_metaFaturamento);
            }

            _view.CloseAwait();
        }

        /// <summary>
        /// Sets employee targets from past sales performance. The child presenter projects values
        /// for the selected periods, and DesmembrarPorDesempenhoFuncionarioAnterior sends one
        /// request per employee.
        /// </summary>
        private async System.Threading.Tasks.Task AlterarMetaPorDesempenhoAnterior(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            // The span runs from the earliest start to the latest end of the periods under the
            // selected level. For a month with periods 1 to 15 and 16 to 31, that gives the 1st to
            // the 31st.
            var periodos = ObterPeriodosSelecionados();
            var periodosId = periodos.Select(f => f.PeriodoMensalId).ToList();
            var terminoSelecionado = periodos.Max(p => p.DataFinal);
            var inicioSelecionado = periodos.Min(p => p.DataInicial);
            var agrupamentosProjetados = new List<ValorVendaFuncionarioViewModel>();

            // 0 is passed at the year level, where there is no selected branch.
            var filialId = 0;

            if (_view.DestinoAlteracao != Models.DestinoAlteracao.Ano)
            {
                filialId = _view.FilialSelecionada.FilialId;
            }

            agrupamentosProjetados = _alterarPorDesempenhoVendasPresenter.ProjetarMetasAgrupamento(_view.MetaSelecionada.Id, filialId, inicioSelecionado, terminoSelecionado, periodosId);

            // An empty result from the child presenter ends the action before the wait indicator
            // is shown.
            if (agrupamentosProjetados.Count == 0)
            {
                return;
            }

            _view.ShowAwait();

            // Only month and period targets produce a request. At any other level this returns
            // null, and the tree is left unchanged.
            var metaAtualizada = await DesmembrarPorDesempenhoFuncionarioAnterior(agrupamentosProjetados);

            if (metaAtualizada != null)
            {
                AtualizarMetaMetaSelecionada(metaAtualizada);
            }

            _view.CloseAwait();
        }
        /// <summary>
        /// Projects target values for the selected periods with the projection presenter's flag set
        /// to false, and spreads them through DesmembrarValorMeta. That means it passes the same
        /// weight check as a manual edit.
        /// </summary>
        private async void AlterarMetaPeriodoEspecifico(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            var periodos = ObterPeriodosSelecionados();
            var termino = periodos.Max(p => p.DataFinal);
            var inicio = periodos.Min(p => p.DataInicial);
            var filialId = 0;

            if (_view.DestinoAlteracao != Models.DestinoAlteracao.Ano)
            {
                filialId = _view.FilialSelecionada.FilialId;
            }

            // This call and the one in AlterarMetaPeriodoAnoAnterior differ in the boolean
            // argument and in the dates: this one uses the current span, the other the span moved
            // back by CalcularDataConsulta.
            var metas = _projecaoMetaPresenter.ProjetarMetasAgrupamento(_view.MetaSelecionada.Id, filialId, inicio, termino, false, periodos.Select(p => p.PeriodoMensalId));

            // ValorMeta becomes the absolute value for each product group.
            var projecoes = metas.Select(s => new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = s.AgrupamentoProdutoId, Valor = s.ValorMeta });

            // projecoes is deferred, so Any() evaluates the projection here. DesmembrarValorMeta
            // then enumerates metas again when it uses it.
            if (!projecoes.Any())
            {
                return;
            }

            _view.ShowAwait();

            // A null reply, from the weight check or from an unhandled level, skips the merge but
            // still closes the wait indicator.
            var metaAtualizada = await DesmembrarValorMeta(projecoes);

            if (metaAtualizada != null)
            {
                AtualizarMetaMetaSelecionada(metaAtualizada);
            }
            _view.CloseAwait();
        }

        /// <summary>
        /// Sets targets from growth over the same window one year earlier. The window is moved back
        /// for the projection lookup, while the request itself keeps the current dates and sends
        /// each group's CrescimentoPercentual.
        /// </summary>
        private async System.Threading.Tasks.Task AlterarMetaPeriodoAnoAnterior(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            var periodos = ObterPeriodosSelecionados();

            var termino = periodos.Max(p => p.DataFinal);
            var inicio = periodos.Min(p => p.DataInicial);


            // Gives the same number of days, one year back, with February adjusted for leap years
            // (see CalcularDataConsulta).
            var datasConsulta = CalcularDataConsulta(inicio, termino);
            var inicioCalculado = datasConsulta.Item1;
            var terminoCalculado = datasConsulta.Item2;

            var filialId = 0;

            if (_view.DestinoAlteracao != Models.DestinoAlteracao.Ano)
            {
                filialId = _view.FilialSelecionada.FilialId;
            }

            // The flag is true here, against false in AlterarMetaPeriodoEspecifico. The periods
            // passed are the current ones, even though the dates are the shifted ones.
            var metas = _projecaoMetaPresenter.ProjetarMetasAgrupamento(_view.MetaSelecionada.Id, filialId, inicioCalculado, terminoCalculado, true, periodos.Select(f => f.PeriodoMensalId));

            var metaId = _view.MetaSelecionada.Id;
            if (!metas.Any())
            {
                return;
            }

            // InicioPeriodo and TerminoPeriodo are the current window, not the shifted one. The
            // month comes from the selected month, whatever DestinoAlteracao is.
            var model = new ProjecaoVendaAnteriorInputModel
            {
                MetaFaturamentoId = metaId,
                FilialId = filialId,
                InicioPeriodo = inicio,
                TerminoPeriodo = termino,
                Mes = _view.MesSelecionado.MesData
            };

            // Each projected group gives its growth percentage as Valor, in contrast with the
            // absolute ValorMeta used by AlterarMetaPeriodoEspecifico.
            model.Projecoes.AddRange(metas.Select(s => new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = s.AgrupamentoProdutoId, Valor = s.CrescimentoPercentual }));

            _view.ShowAwait();

            // This goes to its own service method rather than Desmembrar, so
            // ProcessegirAlterarFuncionariosNivelZerado does not run for this action.
            var metaAtualizada = await _metaFaturamentoService.DesmembrarMetaPeriodoAnoAnterior(model);

            if (metaAtualizada != null)
            {
                AtualizarMetaMetaSelecionada(metaAtualizada);
            }

            _view.CloseAwait();
        }
        /// <summary>
        /// Opens the value dialog on the current figure and applies either the new absolute value
        /// or the percentage change at the selected level.
        /// </summary>
        private async System.Threading.Tasks.Task AlterarMetaManualmente(object sender, EventArgs e)
        {

            if (_view.MetaSelecionada == null)
            {
                return;
            }

            // A negative result, -1 from ObterValorAtual for an unhandled level, ends the action
            // before the dialog opens.
            var valorAtual = ObterValorAtual();

            if (valorAtual < 0)
            {
                return;
            }

            (decimal valor, decimal percentual) = _alterarValorMetaPresenter.AlteraValor(valorAtual);

            // The dialog gives a value and a percentage. A negative valor ends the action with no
            // request.
            if (valor < 0)
            {
                return;
            }

            // 0 is sent as the product group when the edit came from a level total rather than a
            // detail row.
            var agrupamentoSelecionado = _view.AlterouDetalhe ? _view.DetalhamentoSelecionado.AgrupamentoProdutoId : 0;

            // The try/finally makes sure CloseAwait runs even when a service call throws.
            try
            {
                _view.ShowAwait();
                Models.Definicao.Desmembramento.MetaFaturamentoViewModel metaFaturamentoAtualizada;
                // A relative change has no base when the current value is zero. For example, going
                // from 0 to 500 sends the absolute 500 through DesmembrarValorMeta, while going
                // from 400 to 500 sends the percentage through ProjetarPercentualMeta.
                if (valorAtual == 0)
                {
                    var input = new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = agrupamentoSelecionado, Valor = valor };
                    metaFaturamentoAtualizada = await DesmembrarValorMeta(new List<ProjecaoAgrupamentoInputModel> { input });

                }
                else
                {
                    var input = new ProjecaoAgrupamentoInputModel { AgrupamentoProdutoId = agrupamentoSelecionado, Valor = percentual };
                    metaFaturamentoAtualizada = await ProjetarPercentualMeta(input);
                }
                if (metaFaturamentoAtualizada != null)
                {
                    AtualizarMetaMetaSelecionada(metaFaturamentoAtualizada);
                }
            }
            finally
            {
                _view.CloseAwait();
            }

        }
        /// <summary>
        /// Asks the service to recompute the targets of the selected month, period or day, then
        /// merges the reply into the loaded tree.
        /// </summary>
        private async void RedefinirMetaEvent(object sender, EventArgs e)
        {
            try
            {
                _view.ShowAwait();

                // A null result, from an unhandled level or a day in FuncionarioDia mode, returns
                // early. The finally block still closes the wait indicator.
                var metaFaturamento = await RedefinirMetas();
                if (metaFaturamento == null)
                {
                    return;
                }
                AtualizarMetaMetaSelecionada(metaFaturamento);
            }
            catch (Exception)
            {
                // The catch block rethrows the exception unchanged. Because the handler is async
                // void, the exception is raised on the UI synchronization context after finally
                // has run.
                throw;
            }
            finally
            {
                _view.CloseAwait();
            }

        }
        /// <summary>
        /// Opens the single-select search, fetches the full meta for the chosen id, and resets the
        /// view to it.
        /// </summary>
        private async void CarregarMetaEvent(object sender, EventArgs e)
        {
            try
            {
                // Single selection is set on every call, so whatever mode was set before on the
                // shared search service is overridden here.
                _metaFaturamentoPesquisaService.MultiSelect = false;
                var metas = _metaFaturamentoPesquisaService.ObterRegistros();

                if (metas == null || !metas.Any())
                {
                    return;
                }

                _view.ShowAwait();

                // Only the first record is used. The search returns a summary, so the full tree is
                // fetched again by id.
                var meta = metas.FirstOrDefault();
                var meta2 = await _metaFaturamentoService.ObterMetaPorId(meta.Id);

                if (meta2 != null)
                {
                    _metaFaturamento = DesmebramentoMapping.ParaProjecaoViewModel(meta2);
                    CarregaMeta(_metaFaturamento);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // finally also runs on the early return after an empty search, so CloseAwait is
                // called even when ShowAwait was not. Any exception thrown above is absorbed by
                // the empty catch block.
                _view.CloseAwait();
            }
        }
        /// <summary>
        /// Selecting the year row refills the year details and the branch grid from the in-memory
        /// tree, with no service call.
        /// </summary>
        private void SelecionouAnoEvent(object sender, EventArgs e)
        {
            if (_view.MetaSelecionada == null)
            {
                return;
            }

            _view.CarregarDetalhesAno(_view.MetaSelecionada.Detalhamentos);
            _view.CarregarFiliais(_view.MetaSelecionada.Filiais);
        }
        /// <summary>
        /// A branch selection cascades to its details and months, all taken from memory.
        /// </summary>
        private void SelecionouFilialEvent(object sender, EventArgs e)
        {
            if (_view.FilialSelecionada == null)
            {
                return;
            }

            _view.CarregarDetalhesFilial(_view.FilialSelecionada.Detalhamentos);
            _view.CarregarMeses(_view.FilialSelecionada.Meses);
        }
        /// <summary>
        /// A month selection cascades to its details and periods, all taken from memory.
        /// </summary>
        private void SelecionouMesesEvent(object sender, EventArgs e)
        {
            if (_view.MesSelecionado == null)
            {
                return;
            }

            _view.CarregarDetalhesMes(_view.MesSelecionado.Detalhamentos);
            _view.CarregarPeriodos(_view.MesSelecionado.Periodos);
        }
        /// <summary>
        /// Shows the period's details. Then, unless the view is in the middle of loading, it
        /// fetches the next level from the service: the employees in FuncionarioDia mode, or the
        /// days in the other mode.
        /// </summary>
        private async System.Threading.Tasks.Task SelecionouPeriodoEvent(object sender, EventArgs e)
        {

            if (_view.PeriodoSelecionado == null)
            {
                return;
            }

            _view.CarregarDetalhesPeriodo(_view.PeriodoSelecionado.Detalhamentos);

            // EmCarregamento stops the service calls while the view fills grids itself. Only the
            // detail grid is updated in that case.
            if (_view.EmCarregamento)
            {
                return;
            }

            _view.FuncionarioGridViewShowLoading();
            _view.DiaGridViewShowLoading();

            // The fetched list is stored on PeriodoSelecionado.Funcionarios before it is shown.
            // ProcessegirAlterarFuncionariosNivelZerado later sums its weights.
            if (_view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
            {
                // The day argument is new DateTime(1, 1, 1), the same value as DateTime.MinValue.
                // SelecionouDiaEvent passes the selected day in that same position.
                var funcionarios = await _metaFaturamentoService.ObterMetasFuncionarioPerido(_view.MetaSelecionada.Id, _view.FilialSelecionada.FilialId, _view.PeriodoSelecionado.PeriodoMensalId, new DateTime(1, 1, 1));
                _view.PeriodoSelecionado.Funcionarios.Clear();
                _view.PeriodoSelecionado.Funcionarios.AddRange(funcionarios);
                _view.CarregarFuncionarios(_view.PeriodoSelecionado.Funcionarios);
            }
            else
            {
                _view.DiaGridViewShowLoading();
                // Employee id 0 asks for the period's daily targets without an employee filter.
                // The rows are then grouped per day by ConverterMetasDiariasParaProjecao.
                var metasDiarias = await _metaFaturamentoService.ObterMetasDiarias(_view.MetaSelecionada.Id, _view.FilialSelecionada.FilialId, _view.PeriodoSelecionado.PeriodoMensalId, 0, MetaDiariaQuery.TipoAgrupamento.Dia);
                _view.PeriodoSelecionado.Dias.Clear();
                _view.PeriodoSelecionado.Dias.AddRange(ConverterMetasDiariasParaProjecao(metasDiarias));
                _view.CarregarDia(_view.PeriodoSelecionado.Dias);
            }

            // Both loading indicators are hidden whichever branch ran, and each branch showed both
            // of them before its call.
            _view.FuncionarioViewHideLoading();
            _view.DiaGridViewHideLoading();
        }
        /// <summary>
        /// Shows the employee's details. In FuncionarioDia mode, and outside view loading, it also
        /// fetches that employee's daily targets into FuncionarioSelecionado.Dias.
        /// </summary>
        private async System.Threading.Tasks.Task SelecionouFuncionarioEvent(object sender, EventArgs e)
        {
            if (_view.FuncionarioSelecionado == null)
            {
                return;
            }

            _view.CarregarDetalhesFuncionario(_view.FuncionarioSelecionado.Detalhamentos);

            if (!_view.EmCarregamento && _view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.FuncionarioDia)
            {
                _view.DiaGridViewShowLoading();

                // The same daily query as the period handler, but filtered by the selected
                // employee's id instead of 0.
                var metasDiarias = await _metaFaturamentoService.ObterMetasDiarias(_view.MetaSelecionada.Id, _view.FilialSelecionada.FilialId, _view.PeriodoSelecionado.PeriodoMensalId, _view.FuncionarioSelecionado.FuncionarioId, MetaDiariaQuery.TipoAgrupamento.Dia);
                _view.FuncionarioSelecionado.Dias.Clear();
                _view.FuncionarioSelecionado.Dias.AddRange(ConverterMetasDiariasParaProjecao(metasDiarias));
                _view.CarregarDia(_view.FuncionarioSelecionado.Dias);

                _view.DiaGridViewHideLoading();
            }
        }
        /// <summary>
        /// Shows the day's details. In DiaFuncionario mode, and outside view loading, it also
        /// fetches the employees for that day into DiaSelecionado.Funcionarios, which the day-level
        /// weight check reads.
        /// </summary>
        private async System.Threading.Tasks.Task SelecionouDiaEvent(object sender, EventArgs e)
        {
            if (_view.DiaSelecionado == null)
            {
                return;
            }

            _view.CarregarDetalhesDia(_view.DiaSelecionado.Detalhamentos);

            if (!_view.EmCarregamento && _view.FormaDeExibicaoMetaFuncionario == Models.FormaDeExibicaoMetaFuncionario.DiaFuncionario)
            {
                _view.FuncionarioGridViewShowLoading();
                var funcionarios = await _metaFaturamentoService.ObterMetasFuncionarioPerido(_view.MetaSelecionada.Id, _view.FilialSelecionada.FilialId, _view.PeriodoSelecionado.PeriodoMensalId, _view.DiaSelecionado.Dia);
                _view.DiaSelecionado.Funcionarios.Clear();
                _view.DiaSelecionado.Funcionarios.AddRange(funcionarios);
                _view.CarregarFuncionarios(_view.DiaSelecionado.Funcionarios);
                _view.FuncionarioViewHideLoading();
            }
        }
        /// <summary>
        /// Runs the new-meta dialog and loads its result.
        /// </summary>
        private void NovaMetaEvent(object sender, EventArgs e)
        {
            // The result is assigned before the null check, so a cancelled dialog leaves
            // _metaFaturamento null. The next edit merge then takes the "no tree loaded" path in
            // AtualizarMetaMetaSelecionada.
            _metaFaturamento = _novaMetaPresenter.RegistrarNovaMeta();

            if (_metaFaturamento == null)
            {
                return;
            }

            CarregaMeta(_metaFaturamento);
        }

        /// <summary>
        /// Shows the sales for the selected window moved into the year the view passes in, filtered
        /// by branch and, at employee level or deeper, by employee.
        /// </summary>
        private async void ExibirVendasEvent(object sender, int ano)
        {
            var periodos = ObterPeriodosSelecionados();

            // null means no meta is selected. An empty list, at the Dia level, falls back to the
            // selected day below.
            if (periodos == null)
            {
                return;
            }

            // At year level the branch filter is 0 and its label is empty.
            var filialId = _view.DestinoAlteracao == Models.DestinoAlteracao.Ano ? 0 : _view.FilialSelecionada.FilialId;
            var filial = _view.DestinoAlteracao == Models.DestinoAlteracao.Ano ? "" : _view.FilialSelecionada.Filial;

            // This relies on the enum's numeric order: any DestinoAlteracao not below Funcionario
            // reads the selected employee.
            var funcionarioId = _view.DestinoAlteracao >= Models.DestinoAlteracao.Funcionario ? _view.FuncionarioSelecionado.FuncionarioId : 0;
            var funcionario = _view.DestinoAlteracao >= Models.DestinoAlteracao.Funcionario ? _view.FuncionarioSelecionado.Funcionario : "";

            // The span comes from the earliest start and the latest end among the periods, or from
            // the selected day when there are none.
            var diaInicial = !periodos.Any() ? _view.DiaSelecionado.Dia : periodos.OrderBy(p => p.DataInicial).FirstOrDefault().DataInicial;
            var diaFinal = !periodos.Any() ? _view.DiaSelecionado.Dia : periodos.OrderByDescending(p => p.DataFinal).FirstOrDefault().DataFinal;

            // The day is capped by DateTime.DaysInMonth for the target year. For example, 29
            // February with ano 2023 becomes 28 February 2023 instead of throwing.
            var inicio = new DateTime(ano, diaInicial.Month, Math.Min(diaInicial.Day, DateTime.DaysInMonth(ano, diaInicial.Month)));
            var termino = new DateTime(ano, diaFinal.Month, Math.Min(diaFinal.Day, DateTime.DaysInMonth(ano, diaFinal.Month)));

            var vendas = await _vendasService.ObterVendasAgrupamentoPorPeriodoMeta(_view.MetaSelecionada.Id, filialId, 0, inicio, termino, funcionarioId: funcionarioId);

            _view.ExibirVendasAnteriores(vendas, filial, funcionario, inicio, termino);

        }
        /// <summary>
        /// Turns flat daily target rows into one projection per day, with product group details.
        /// Days come out in date order, and details in product group name order.
        /// </summary>
        private IEnumerable<DiaProjecaoViewModel> ConverterMetasDiariasParaProjecao(IEnumerable<MetaDiariaViewModel> metasDiarias)
        {
            // For example, the rows (day 3, group 1, 10), (day 3, group 1, 5) and (day 3, group 2,
            // 20) give day 3 a Valor of 35, with details of 15 for group 1 and 20 for group 2.
            var projecoes = metasDiarias.GroupBy(g => g.Dia).Select(s => new DiaProjecaoViewModel
            {
                Dia = s.Key,
                Valor = s.Sum(v => v.Valor),
                Detalhamentos = s.GroupBy(g => g.AgrupamentoProdutoId).Select(d => new DetalhamentoProjecaoViewModel
                {
                    AgrupamentoProduto = d.First().AgrupamentoProduto,
                    AgrupamentoProdutoId = d.First().AgrupamentoProdutoId,
                    TipoAgrupamento = d.First().TipoAgrupamento,
                    Valor = d.Sum(v => v.Valor)
                }).OrderBy(a => a.AgrupamentoProduto).ToList()
            }).OrderBy(d => d.Dia).ToList();

            return projecoes;
        }

        /// <summary>
        /// Moves a date window back one year and keeps its day count, except where February must
        /// gain or lose a day to stay whole.
        /// </summary>
        private static (DateTime, DateTime) CalcularDataConsulta(DateTime dataInicial, DateTime dataFinal)
        {
            // The count includes both ends. For example, 1 to 31 March is (30) + 1 = 31 days,
            // which maps to 1 to 31 March of the year before.
            var quantidadeDias = (dataFinal - dataInicial).Days + 1;
            var inicioCalculado = dataInicial.AddYears(-1);
            var terminoCalculado = inicioCalculado.AddDays(quantidadeDias - 1);
            // The adjustments below only apply when both dates fall in February.
            var ambasDatasAno2Meses = dataInicial.Month.Equals(2) && dataFinal.Month.Equals(2);
            var dataFinalAnoBissexto = DateTime.IsLeapYear(dataFinal.Year);
            var dataCalculadaAnoBissexto = DateTime.IsLeapYear(inicioCalculado.Year);

            // Leap year to common year: 1 to 29 February 2024 counts 29 days. Moved back it starts
            // on 1 February 2023 and would end on 1 March, so the end is pulled back to 28
            // February (start + 27).
            if (quantidadeDias == 29 & ambasDatasAno2Meses & dataFinalAnoBissexto)
            {
                terminoCalculado = inicioCalculado.AddDays(27);
            }

            // Common year to leap year: 1 to 28 February 2025 counts 28 days. Moved back it would
            // end on 28 February 2024, so it is pushed out to 29 February (start + 28) to cover
            // the whole month.
            if (quantidadeDias == 28 & ambasDatasAno2Meses & dataCalculadaAnoBissexto)
            {
                terminoCalculado = inicioCalculado.AddDays(28);
            }

            return (inicioCalculado, terminoCalculado);
        }
    }
}
