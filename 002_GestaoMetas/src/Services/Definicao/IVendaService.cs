/*
 * Asynchronous contract for reading sales between two dates for a filialId, either as
 * VendasAgrupamentoViewModel rows for a product grouping or as VendasFuncionarioViewModel rows.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Pesquisas;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Definicao
{
    public interface IVendasService
    {
        Task<IEnumerable<VendasAgrupamentoViewModel>> ObterVendasAgrupamentoPorPeriodo(int filialId, int agrupamentoProdutoId, DateTime dataInicio, DateTime dataTermino, bool considerarFuncionariosDaMeta = false);
        /// <summary>
        /// Adds metaFaturamentoId to the overload above; periodosSelecionados defaults to null and
        /// funcionarioId to 0 when omitted.
        /// </summary>
        Task<IEnumerable<VendasAgrupamentoViewModel>> ObterVendasAgrupamentoPorPeriodoMeta(int metaFaturamentoId, int filialId, int agrupamentoProdutoId, DateTime dataInicio, DateTime dataTermino,
                                                                                           IEnumerable<int> periodosSelecionados = null, bool considerarFuncionariosMeta = false, int funcionarioId = 0);
        /// <summary>
        /// Here periodosSelecionados and desconsiderarAusencias have no defaults, so every caller
        /// must pass them.
        /// </summary>
        Task<IEnumerable<VendasFuncionarioViewModel>> ObterVendasFuncionarioPorPeriodo(int metaFaturamentoId, int filialId, DateTime dataInicial, DateTime dataTermino, bool desconsiderarAusencias, List<int> periodosSelecionados);
    }
}
