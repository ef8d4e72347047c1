/*
 * Defines what a dashboard screen exposes to the code that drives it. It raises events for user
 * actions and for data loading. It gives read-only access to the current DashboardViewModel,
 * MetaFaturamento and data sources. Its methods push that state and the user's permissions into
 * the view.
 */
using DevExpress.DashboardCommon;
using System;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Models.Usuarios;
using System.Collections.Generic;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public interface IDashboardView : IViewBase
    {
        event EventHandler SelecionarDashboardClickEvent;
        event EventHandler CarregarMetaClickEvent;
        event EventHandler PersonalizarClickEvent;
        event EventHandler NovoDashboardClickEvent;
        event EventHandler CarregandoDadosEvent;

        DashboardViewModel DashboardViewModel { get; }
        RegistroGenericoViewModel MetaFaturamento { get; }
        IEnumerable<IDashboardDataSource> DataSources { get; }

        void CarregarDataSources(IEnumerable<IDashboardDataSource> dataSources);
        void CarregarDashboard(DashboardViewModel dashboard);
        void DefinirMetaFaturamento(RegistroGenericoViewModel metaFaturamento);
        void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario);
    }
}
