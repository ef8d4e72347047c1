/*
 * Declares the contract for a dialog that edits a payment rule. The dialog raises events for
 * selecting products, saving, and adding, editing, cancelling or deleting applications. It holds
 * rule detail view models in settable properties and offers methods to show product grouping,
 * premium levels and an objective, and to edit, clear or refresh the application list.
 */
using GestaoMetas.Models.Pagamentos;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Pagamentos.Interfaces
{
    public interface IEditarRegraPagamentoView : IViewDialogEdit
    {
        event EventHandler SelecionarGrupoProdutoClickEvent;
        event EventHandler SelecionarSubgrupoProdutoClickEvent;
        event EventHandler SelecionarCategoriaProdutoClickEvent;
        event EventHandler SelecionarProdutoClickEvent;
        event EventHandler SalvarRegraClickEvent;
        event EventHandler AdicionarAplicacaoClickEvent;
        event EventHandler CancelarEdicaoAplicacaoClickEvent;

        event EventHandler EditarAplicacaoDoubleClickEvent;
        event EventHandler DeletarAplicacaoClickEvent;


        /// <summary>
        /// All three detail properties share the same view model type and have setters, so callers
        /// must pick the property for the role they need.
        /// </summary>
        DetalhamentoRegraPagamentoViewModel DetalheRegraPagamento { get; set; }
        DetalhamentoRegraPagamentoViewModel DetalheSelecionado { get; set; }
        DetalhamentoRegraPagamentoViewModel DetalheEmEdicao { get; set; }

        /// <summary>
        /// Read-only, unlike the detail properties, so callers cannot replace this list through the
        /// contract.
        /// </summary>
        List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> PremiacoesNiveisFuncionarioEdicao { get; }
        AgrupamentoProdutoRegraPagamentoViewModel AgrupamentoProdutoRegraPagamento { get; set; }

        bool ModoEdicao { get; set; }

        void ExibirRegraAgrupamentoProduto(AgrupamentoProdutoRegraPagamentoViewModel agrupamentoProdutoRegraPagamento);
        void ExibirNiveisPremiacoesGrid(List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> niveis);

        void EditarDetalheRegraPagamento(DetalhamentoRegraPagamentoViewModel detalhe);

        void ExibirObjetivo(Models.ObjetivoViewModel objetivo);
        void LimparEdicao();
        void AtualizarAplicacoes();
        /// <summary>
        /// ShowAwait and CloseAwait are declared as a pair, so a caller that opens the wait
        /// indicator should close it afterwards.
        /// </summary>
        void ShowAwait();
        void CloseAwait();
    }
}
