/*
 * Describes an overview dashboard. It shows MetaDashboardViewModel data by period and by day,
 * seller results, and a grid of MetaFilialDashboardViewModel rows, and signals selections through
 * its two events.
 */
using System;
using System.Collections.Generic;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public interface IGeralDashboardView : IViewBase
    {
        event EventHandler SelecionarMetaClickEvent;
        event EventHandler SelecionouFilialEvent;

        /// <summary>
        /// Metas is the only settable member here, so controlling code can replace the list the
        /// view works from.
        /// </summary>
        List<MetaDashboardViewModel> Metas { get; set; }
        MetaFilialDashboardViewModel FilialSelecionada { get; }

        void ExibirGraficoPeriodo(IEnumerable<MetaDashboardViewModel> metas);
        void ExibirGraficoDia(IList<MetaDashboardViewModel> metas);
        void ExibirVendedores(IEnumerable<FuncionarioMetaFaturamento> metas);
        void ExibirGridFiliais(IList<MetaFilialDashboardViewModel> metas);
        void ExibirPeriodo(MetaFaturamentoPeriodoViewModel metaFaturamentoPeriodo);
    }
}
