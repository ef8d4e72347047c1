/*
 * Contract for goal payments. It reads awards, periods open for closing and payment rules. It
 * configures bonus values and payment rules for billing goals, requests period closings, and
 * processes or reverses commissions; each of these last five calls returns only a boolean.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Pagamentos.Bonus;
using GestaoMetas.Models.Pagamentos.Input;
using GestaoMetas.Models.Queries;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static GestaoMetas.Models.Pesquisas.MetaDiariaQuery;

namespace GestaoMetas.Services.Pagamentos
{
    public interface IPagamentoService
    {
        Task<IEnumerable<PremiacaoViewModel>> ObterPremiacoes(ObterComissoesQuery filtro);
        Task<IEnumerable<MetaPeriodoPagamentoViewModel>> ObterPeriodosParaFechamento(DateTime inicio, DateTime termino, TipoMetaFechamento tipoMetaFechamento, bool somenteJaFechados);
        Task<IEnumerable<RegraPagamentoViewModel>> ObterRegrasPagamento(ObterRegrasPagamentoQuery query);
        Task<bool> ConfigurarValorBonus(ConfigurarBonusMetaFaturamentoInputModel bonusPagamento);
        Task<bool> RegistrarRegras(ConfigurarRegrasPagamentoMetaFaturamentoInputModel inputModel);
        Task<bool> ProcessarComissoes(ProcessarComissoesFechamentoPeriodoInputModel inputModel);
        /// <summary>
        /// Takes a List so that several periods can be requested in one call.
        /// </summary>
        Task<bool> SolicitarFechamentoPeriodos(List<PeriodoFechamentoMetaInputModel> inputModel);
        Task<bool> EstonarComissoes(EstornarComissoesFechamentoPeriodoInputModel inputModel);
    }
}
