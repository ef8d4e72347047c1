/*
 * Declares the gamification view. It fills a grid from search results, shows a waiting state,
 * raises refresh, new, edit and selection events, and exposes the selected record read-only.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Gamificacao;
using System;

namespace GestaoMetas.Views.Parametrizacao.Filial
{
    public interface IGamificacaoView : IViewBase
    {
        void AguardandoResposta(bool estaAguardandoResposta);
        void PopularGrid(SearchResultsViewModel<GamificacaoViewModel> pesquisaGamificacoes);

        event EventHandler AtualizarClickEvent;
        event EventHandler NovoNivelClickEvent;
        event EventHandler EditarNivelClickEvent;
        event EventHandler SelecionouGamificacaoClickEvent;

        GamificacaoViewModel GamificacaoSelecionada { get; }
    }
}
