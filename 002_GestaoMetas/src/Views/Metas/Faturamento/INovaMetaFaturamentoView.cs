/*
 * Describes a modal form for setting up a new goal from an Ano, a Descricao, FilialViewModel and
 * AgrupamentoProdutoViewModel lists wrapped in Selecionavel, and PeriodoViewModel months with
 * their periods. Each of these can be read and written through properties and is also pushed in
 * through a Carregar method.
 */
using GestaoMetas.Models;
using System;
using System.Collections.Generic;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public interface INovaMetaFaturamentoView : IViewDialogBase
    {
        event EventHandler AdicionarNovoPeridoEvent;
        event EventHandler RemoverPeridoEvent;
        event EventHandler CarregarDadosEvent;
        event EventHandler SalvarEvent;
        event EventHandler CancelarEvent;
        /// <summary>
        /// Adding, removing and splitting periods arrive as events, while AtualizarPeriodos lets
        /// controlling code ask the view to update them.
        /// </summary>
        event EventHandler DividirMesEvent;

        PeriodoViewModel MesSelecionado { get; set; }
        PeriodoViewModel PeriodoSelecionado { get; set; }
        int Ano { get; set; }
        string Descricao { get; set; }
        IList<Selecionavel<FilialViewModel>> Filiais { get; set; }
        IList<PeriodoViewModel> MesesPeriodos { get; set; }
        IList<Selecionavel<AgrupamentoProdutoViewModel>> AgrupamentosProdutos { get; set; }

        void CarregarGridFiliais(IList<Selecionavel<FilialViewModel>> filiais);
        void CarregarGridAgrupamentos(IList<Selecionavel<AgrupamentoProdutoViewModel>> agrupamentos);
        void CarregarMesesPeriodo(IList<PeriodoViewModel> meses);
        void FecharOK();
        void Cancelar();
        void AtualizarPeriodos();
        void ShowLoadingPanel();
        void HideLoadingPanel();
        void ShowAwait();
        void CloseAwait();
    }
}
