/*
 * Query parameters for fetching the payment rules of a revenue goal for one monthly period and
 * branch, with a direction filter and a flag for filling in detail.
 */
using GestaoMetas.Models.API.Input;

namespace GestaoMetas.Models.Pagamentos
{
    public class ObterRegrasPagamentoQuery : IQueryApi
    {
        public int MetaFaturamentoId { get; set; }
        public int PeriodoMensalId { get; set; }
        public int FilialId { get; set; }
        public DirecionamentoRegra Direcionamento { get; set; }
        public bool PreencherDetalhamento { get; set; }

        public enum DirecionamentoRegra
        {
            Funcionario = 0,
            Gerente = 1
        }
    }
}
