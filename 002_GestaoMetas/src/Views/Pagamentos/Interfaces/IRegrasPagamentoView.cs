/*
 * Declares the payment-rules view. It raises events for changing rules, bonus and direction, for
 * selecting a goal and for selecting a rule. It takes the goal's objective bands and a grid of
 * Selecionavel-wrapped rules, and exposes the goal id, description and current selection.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Pagamentos;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IRegrasPagamentoView : IViewBase
    {
        event EventHandler AlterarRegraPagamentoClickEvent;
        event EventHandler SelecionarMetaClickEvent;
        event EventHandler SelecionarDirecionamentoRegraPagamentoClickEvent;
        event EventHandler AlterarBonusPagamentoEvent;

        event EventHandler SelecionouRegraPagamentoClickEvent;

        void CarregarFaixaObjetivos(ObjetivoViewModel objetivo);
        void ShowAwait();
        void CloseAwait();
        /// <summary>
        /// Takes the same Selecionavel list type as the RegrasPagamento property.
        /// RefreshDataSourceGridRegrasPagamento exists separately to redraw the grid after the list
        /// changes.
        /// </summary>
        void CarregarGridConfiguracaoPagamentos(List<Selecionavel<RegraPagamentoViewModel>> regras);
        void ExibirRegraPagamentoSelecionada();

        int MetaFaturamentoId { get; set; }
        /// <summary>
        /// Here the direction is a string, while the campaign configuration view uses the
        /// DirecionamentoRegraMetaCampanha enum.
        /// </summary>
        string DirecionamentoPagamento { get; set; }
        string MetaFaturamentoDescricao { get; set; }
        AgrupamentoProdutoRegraPagamentoViewModel DetalhamentoRegraSelecionado { get; }
        List<Selecionavel<RegraPagamentoViewModel>> RegrasPagamento { get; set; }
        RegraPagamentoViewModel RegraPagamentoSelecionada { get; }
        void RefreshDataSourceGridRegrasPagamento();
    }
}
