/*
 * Holds one row keyed by FilialId, FuncionarioId and AgrupamentoProdutoId with their names, plus
 * decimal Valor, PercentualVendas and ValorVenda figures.
 */
namespace GestaoMetas.Models
{
    public class VendasAgrupamentoViewModel
    {
        public int FilialId { get; set; }

        public string Filial { get; set; }

        public int FuncionarioId { get; set; }

        public string Funcionario { get; set; }

        public int AgrupamentoProdutoId { get; set; }

        public string AgrupamentoProduto { get; set; }

        public decimal Valor { get; set; }

        public decimal PercentualVendas { get; set; }

        public decimal ValorVenda { get; set; }
    }
}
