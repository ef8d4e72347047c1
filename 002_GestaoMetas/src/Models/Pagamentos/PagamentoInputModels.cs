/*
 * Request shapes for configuring revenue-goal payment rules and campaign payment applications, and
 * for processing or reversing commissions per closing period.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.Pagamentos
{
    public class ConfigurarRegrasPagamentoMetaFaturamentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public RegraPagamentoInputModel Regra { get; set; }
        public List<PeriodoFilialRegraPagamentoInputModel> ConfiguracoesRegraPagamento { get; set; }
    }

    public class AplicacaoPagamentoCampanhaInputModel
    {
        /// <summary>
        /// Both ids are nullable, so a campaign application can name a product grouping, an
        /// employee, either or neither. TipoPagamento is a plain int here, unlike the
        /// TipoPagamentoMeta enum on the matching view model.
        /// </summary>
        public int? AgrupamentoProdutoCampanhaId { get; set; }
        public int? FuncionarioId { get; set; }
        public int TipoPagamento { get; set; }
        public decimal Comissao { get; set; }
    }

    public class EstornarComissoesFechamentoPeriodoInputModel
    {
        public List<EstornoFechamentoPeriodoInputModel> Periodos { get; set; }
    }

    public class EstornoFechamentoPeriodoInputModel
    {
        /// <summary>
        /// A reversal identifies its period by start and end dates, whereas processing below
        /// identifies it by PeriodoMensalId.
        /// </summary>
        public int MetaId { get; set; }
        public TipoMetaFechamento TipoMeta { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
    }

    public class ProcessarComissoesFechamentoPeriodoInputModel
    {
        public List<ConfiguracaoFechamentoPeriodoInputModel> Periodos { get; set; }
    }

    public class ConfiguracaoFechamentoPeriodoInputModel
    {
        public int MetaId { get; set; }
        public TipoMetaFechamento TipoMeta { get; set; }
        public int PeriodoMensalId { get; set; }
        public bool Previsao { get; set; }
    }
}
