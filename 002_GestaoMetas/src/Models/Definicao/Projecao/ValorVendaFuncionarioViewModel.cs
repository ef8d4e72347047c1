/*
 * Carries one funcionario's sales and projection figures for a product grouping in a filial. These
 * include a sales share, the actual and projected sales, a daily figure, a goal, and day counts
 * for work and for the period.
 */
namespace GestaoMetas.Models.Definicao.Projecao
{
    public class ValorVendaFuncionarioViewModel
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public decimal PercentualVenda { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal VendaProjetada { get; set; }
        public decimal VendaDiariaFuncionario { get; set; }
        public decimal MetaFuncionario { get; set; }
        public int ReferenciaIntegracaoId { get; set; }
        public int QuantidadeDiasParaTrabalhar { get; set; }
        public int QuantidadeDiasPeriodo { get; set; }
    }
}
