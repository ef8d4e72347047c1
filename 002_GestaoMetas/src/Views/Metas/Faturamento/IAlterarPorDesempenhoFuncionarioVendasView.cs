/*
 * Describes a modal screen listing ProjecaoMetaAgrupamentoViewModel groups wrapped in Selecionavel
 * over a settable DataInicial–DataFinal range. It adds a grid of ValorVendaFuncionarioViewModel
 * rows, a DesconsiderarAusencias flag, and events for loading sales, picking a group and saving.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Projecao;
using System;
using GestaoMetas.Models.Usuarios;
using System.Collections.Generic;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface IAlterarPorDesempenhoFuncionarioVendasView : IViewDialogBase
    {
        List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>> AgrupamentoProdutos { get; set; }
        ProjecaoMetaAgrupamentoViewModel AgrupamentoProdutoSelecionado { get; }
        ValorVendaFuncionarioViewModel FuncionarioSelecionado { get; }

        DateTime DataInicial { get; set; }
        DateTime DataFinal { get; set; }
        bool DesconsiderarAusencias { get; set; }

        event EventHandler SalvarClickEvent;
        event EventHandler ObterVendasEvent;
        event EventHandler SelecionouAgrupamentoEvent;
        /// <summary>
        /// Changes to a percentage and to a value raise distinct events, at both group and employee
        /// level, so a handler can tell which of the pair the user changed.
        /// </summary>
        event EventHandler AlterouPercentualAgrupamentoEvent;
        event EventHandler AlterouValorAgrupamentoMetaEvent;
        event EventHandler AlterouValorMetaFuncionarioEvent;
        event EventHandler AlterouPercentualMetaFuncionarioEvent;

        void CarregarGridAgrupamento(List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>> projecoes);
        void LimparGrids();
        void CarregarGridFuncionario(List<Selecionavel<ValorVendaFuncionarioViewModel>> funcionarios);
        void ShowAwait();
        void CloseAwait();
    }
}
