/*
 * Describes a drill-down screen over MetaFaturamentoProjecaoViewModel data. Each of six levels
 * (year, filial, month, period, funcionario and day) has its own Selecionou event, a selected-item
 * property, a Carregar method for its rows, and a CarregarDetalhes method for
 * DetalhamentoProjecaoViewModel entries. Further events cover creating, loading and redefining
 * goals, four ways of altering a goal, and adding filiais or product groups.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using System;
using System.Collections.Generic;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface IMetaFaturamentoView : IViewBase
    {
        event EventHandler SelecionouAnoEvent;
        event EventHandler SelecionouFilialEvent;
        event EventHandler SelecionouMesesEvent;
        event EventHandler SelecionouPeriodoEvent;
        event EventHandler SelecionouFuncionarioEvent;
        event EventHandler SelecionouDiaEvent;
        event EventHandler AdicionarAgrupamentoProdutoEvent;
        event EventHandler RemoverAgrupamentoProdutoEvent;
        event EventHandler AdicionarFilialEvent;
        event EventHandler NovaMetaEvent;
        event EventHandler CarregarMetaEvent;
        event EventHandler RedefinirMetaEvent;
        event EventHandler AlterarMetaPeriodoEspecificoClickEvent;
        event EventHandler AlterarMetaPeriodoAnoAnteriorClickEvent;
        event EventHandler AlterarMetaManualmenteClickEvent;
        event EventHandler AlterarMetaPorDesempenhoClickEvent;
        /// <summary>
        /// ExibirVendasEvent is the only event here with a typed payload, an int passed to its
        /// handlers.
        /// </summary>
        event EventHandler<int> ExibirVendasEvent;

        IEnumerable<MetaFaturamentoProjecaoViewModel> Metas { get; }
        MetaFaturamentoProjecaoViewModel MetaSelecionada { get; }
        FilialProjecaoViewModel FilialSelecionada { get; }
        MesProjecaoViewModel MesSelecionado { get; }
        PeriodoProjecaoViewModel PeriodoSelecionado { get; }
        FuncionarioProjecaoViewModel FuncionarioSelecionado { get; }
        DiaProjecaoViewModel DiaSelecionado { get; }
        DetalhamentoProjecaoViewModel DetalhamentoSelecionado { get; }
        /// <summary>
        /// DestinoAlteracao and FormaDeExibicaoMetaFuncionario are read-only through this
        /// interface, so only the implementing view sets them.
        /// </summary>
        DestinoAlteracao DestinoAlteracao { get; }
        FormaDeExibicaoMetaFuncionario FormaDeExibicaoMetaFuncionario { get; }
        /// <summary>
        /// The three ExibirBotao flags are the only settable members here, so controlling code can
        /// switch these buttons from outside.
        /// </summary>
        bool ExibirBotaoAdicionarFilial { get; set; }
        bool ExibirBotaoAdicionarAgrupamento { get; set; }
        bool ExibirBotaoDesvincularAgrupamento { get; set; }
        /// <summary>
        /// EmCarregamento and AlterouDetalhe are read-only status flags that handlers can consult
        /// before acting.
        /// </summary>
        bool EmCarregamento { get; }
        bool AlterouDetalhe { get; }

        void LimparPaineis();
        void CarregarAno(IEnumerable<MetaFaturamentoProjecaoViewModel> metas);
        void CarregarDetalhesAno(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void CarregarFiliais(IEnumerable<FilialProjecaoViewModel> metas);
        void CarregarDetalhesFilial(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void CarregarMeses(IEnumerable<MesProjecaoViewModel> metas);
        void CarregarDetalhesMes(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void CarregarPeriodos(IEnumerable<PeriodoProjecaoViewModel> metas);
        void CarregarDetalhesPeriodo(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void CarregarFuncionarios(IEnumerable<FuncionarioProjecaoViewModel> metas);
        void CarregarDetalhesFuncionario(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void CarregarDia(IEnumerable<DiaProjecaoViewModel> metas);
        void CarregarDetalhesDia(IEnumerable<DetalhamentoProjecaoViewModel> detalhes);
        void ExibirVendasAnteriores(IEnumerable<VendasAgrupamentoViewModel> vendas, string filial, string funcionario, DateTime inicio, DateTime termino);
        void ShowAwait();
        void CloseAwait();
        void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario);
        /// <summary>
        /// The day and funcionario grids each have their own loading indicator besides the
        /// screen-wide ShowAwait and CloseAwait pair. The method that hides the funcionario
        /// indicator is named FuncionarioViewHideLoading.
        /// </summary>
        void DiaGridViewShowLoading();
        void DiaGridViewHideLoading();
        void FuncionarioGridViewShowLoading();
        void FuncionarioViewHideLoading();
        void AtualizarGrids();
    }
}
