/*
 * Contract for dashboards: paged search, lookup, registration and update. It also offers read-only
 * queries for panel data by billing goal, sellers, goals per day of a period, and how branches
 * evolve between two dates.
 */
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.API.View;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Acompanhamento
{
    public interface IDashboardService
    {
        /// <summary>
        /// Search defaults to page 1, 100 items per page and an empty search text.
        /// </summary>
        Task<SearchResultsViewModel<DashboardViewModel>> PesquisarDashboards(int pagina = 1, int tamanho = 100, string pesquisa = "");
        Task<DashboardViewModel> ObterDashboardPorId(int id);
        Task<DashboardViewModel> RegistrarDashboard(DashboardInputModel dashboardInputModel);
        Task<DashboardViewModel> AtualizarDashboard(int id, DashboardInputModel dashboardInputModel);

        Task<IEnumerable<DadosDashboardViewModel>> ObterDadosPorMetaFaturamentoId(int id);

        /// <summary>
        /// Sellers are narrowed by three ids: billing goal, monthly period and branch.
        /// </summary>
        Task<IEnumerable<FuncionarioMetaFaturamento>> ObterVendedores(int metaFaturamentoId, int periodoMensalId, int filialId);
        Task<IEnumerable<DadosPainelViewModel>> ObterMetasDiasPerido(int metaFaturamentoId, int periodoMensalId);
        Task<IEnumerable<EvolucaoFilialViewModel>> ObterEvolucaoFiliais(int filialId, DateTime dataInicial, DateTime dataFinal);
    }
}
