/*
 * Describes a modal dashboard editor. It raises events around opening, closing, saving, loading
 * and load errors. It exposes the edited DashboardViewModel, its MetaFaturamento, its DevExpress
 * data sources, and a read-only ViewModelFoiModificado flag.
 */
using DevExpress.DashboardCommon;
using System;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using System.Collections.Generic;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public interface IEditarDashboardView : IViewDialogBase
    {
        event EventHandler FechandoEditorEvent;
        event EventHandler AbrindoEditorEvent;
        event EventHandler SalvandoDashboardEvent;
        event EventHandler AlterarSituacaoClickEvent;
        event EventHandler PermitirEdicaoClickEvent;
        event EventHandler CarregandoDadosEvent;
        event EventHandler ErroCarregarDadosEvent;

        DashboardViewModel DashboardViewModelEditado { get; }
        RegistroGenericoViewModel MetaFaturamento { get; }
        bool ViewModelFoiModificado { get; }
        IEnumerable<IDashboardDataSource> DataSources { get; }

        void CarregarDataSources(IEnumerable<IDashboardDataSource> dataSources);
        /// <summary>
        /// A call through this interface that omits naoCarregarNoEditor passes false; what the flag
        /// does is left to the implementing view.
        /// </summary>
        void CarregarDashboard(DashboardViewModel dashboardViewModel, bool naoCarregarNoEditor = false);
        void DefinirMetaFaturamento(RegistroGenericoViewModel metaFaturamento);
    }
}
