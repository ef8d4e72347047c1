/*
 * Describes a chart screen filled from a paged FilialViewModel search result. It reports the
 * chosen FilialViewModel through SelecionouFilialEvent, exposes a read-only DataInicio–DataTermino
 * range, and plots EvolucaoFilialViewModel entries.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Acompanhamento;
using System;
using GestaoMetas.Models.Usuarios;
using System.Collections.Generic;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public interface IEvolucaoPesoFilialView : IViewBase
    {
        event EventHandler SelecionouFilialEvent;

        FilialViewModel FilialSelecionada { get; }

        void PopularComboBox(SearchResultsViewModel<FilialViewModel> pesquisaFiliais);

        void ExibirGrafico(IEnumerable<EvolucaoFilialViewModel> metas);

        DateTime DataInicio { get; }
        DateTime DataTermino { get; }
        void ShowAwait();
        void CloseAwait();
    }
}
