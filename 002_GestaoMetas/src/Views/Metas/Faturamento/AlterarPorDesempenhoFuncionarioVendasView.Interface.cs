/*
 * Declares what a presenter sees of the dialog for changing sales goals by employee performance.
 * It covers the period, the absence flag, and the agrupamento and employee lists with their
 * focused items. It also declares the events raised by the save button, the sales lookup and grid
 * edits, and the calls that fill, clear or cover the grids.
 */
using GestaoMetas.Models;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using GestaoMetas.Models.Definicao.Projecao;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface IAlterarPorDesempenhoFuncionarioVendasView : IViewDialogBase
    {
        #region Propertys
        DateTime DataInicial { get; set; }
        DateTime DataFinal { get; set; }

        List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>>  AgrupamentoProdutos { get; set; }
        ProjecaoMetaAgrupamentoViewModel AgrupamentoProdutoSelecionado { get; }

        List<Selecionavel<ValorVendaFuncionarioViewModel>> Funcionarios { get; set; }
        ValorVendaFuncionarioViewModel FuncionarioSelecionado { get; }

        bool DesconsiderarAusencias { get; set; }

        #endregion

        #region EventHandlers

        event EventHandler SalvarClickEvent;
        event EventHandler ObterVendasEvent;
        event EventHandler SelecionouAgrupamentoEvent;
        event EventHandler AlterouPercentualAgrupamentoEvent;
        event EventHandler AlterouValorAgrupamentoMetaEvent;
        event EventHandler AlterouValorMetaFuncionarioEvent;
        event EventHandler AlterouPercentualMetaFuncionarioEvent;

        #endregion

        /// <summary>
        /// Loading agrupamentos keeps the list as AgrupamentoProdutos. Loading employees also
        /// labels the panel with the focused agrupamento, so one must be focused before it is
        /// called.
        /// </summary>
        void CarregarGridAgrupamento(List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>> agrupamentoProdutos);
        void CarregarGridFuncionario(List<Selecionavel<ValorVendaFuncionarioViewModel>> funcionarios);
        void LimparGrids();
        void ShowAwait();
        void CloseAwait();

    }
}
