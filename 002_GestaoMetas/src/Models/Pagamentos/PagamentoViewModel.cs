/*
 * Shapes payment data for display: a summary of a goal's monthly period, and the per-product
 * detail of a reward, whose Ordem ranks a detail line by which product levels it names.
 */
using System;

namespace GestaoMetas.Models.Pagamentos
{
    public class MetaPeriodoPagamentoViewModel
    {
        public int MetaId { get; set; }
        public int PeriodoMensalId { get; set; }
        public string Descricao { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
        public string TipoMeta { get; set; }
    }

    public class PremiacaoDetalhes
    {
        public string AgrupamentoProduto { get; set; }
        public int ComissaoId { get; set; }
        public int ProdutoGrupoPrincipalId { get; set; }
        public string ProdutoGrupoPrincipal { get; set; }
        public int ProdutoSubgrupoId { get; set; }
        public string ProdutoSubgrupo { get; set; }
        public int ProdutoCategoriaId { get; set; }
        public string ProdutoCategoria { get; set; }
        public int NivelFuncionarioId { get; set; }
        public int ProdutoId { get; set; }
        public string Produto { get; set; }
        public decimal ComissaoValor { get; set; }
        public decimal ComissaoPercentual { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal VendaValor { get; set; }
        public int Ordem => this.ObterOrdemRegraPagamento();

        /// <summary>
        /// Builds a four-digit string from whether the group, subgroup, category and product ids
        /// are positive, then parses it. Leading zeros drop, so a product alone gives 1, group plus
        /// category gives 1010, and none gives 0. The string holds only digits, so the parse
        /// succeeds and its result flag is ignored.
        /// </summary>
        private int ObterOrdemRegraPagamento()
        {
            int.TryParse(
                "" +
                (ProdutoGrupoPrincipalId > 0 ? "1" : "0") +
                (ProdutoSubgrupoId > 0 ? "1" : "0") +
                (ProdutoCategoriaId > 0 ? "1" : "0") +
                (ProdutoId > 0 ? "1" : "0"), out var ordem);
            return ordem;
        }
    }
}
