/*
 * Contract for the payment rules of one campaign goal. It lists every rule of a goal and updates a
 * single rule; both calls take metaCampanhaId.
 */
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Pagamentos.Input;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.Pagamentos
{
    public interface IPagamentoMetaCampanhaService
    {
        Task<IEnumerable<RegraPagamentoMetaCampanhaViewModel>> ObterRegrasPagamentoPorMeta(int metaCampanhaId);
        Task<RegraPagamentoMetaCampanhaViewModel> AtualizarRegra(int metaCampanhaId, RegraPagamentoMetaCampanhaInputModel regra);
    }
}
