/*
 * Asynchronously reads the integration history as a List of view models, with no filter or paging
 * arguments.
 */
using GestaoMetas.Models.IntegracaoHistorico;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.IntegracaoHistorico
{
    public interface IIntegracaoHistoricoService
    {
        Task<List<IntegracaoHistoricoViewModel>> ObterHistorico();
    }
}
