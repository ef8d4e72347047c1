/*
 * Holds one Funcionario and AgrupamentoProduto row with ValorVenda, VendaProjetada, VendaDiaria,
 * DesempenhoFuncionario and ValorMeta decimals, plus two integer counts:
 * QuantidadeDiasParaTrabalhar and QuantidadeDiasPeriodo.
 */
namespace GestaoMetas.Models
{
    public class VendasFuncionarioViewModel
    {
        public int FuncionarioId { get; set; }

        public string Funcionario { get; set; }

        public int AgrupamentoProdutoId { get; set; }

        public string AgrupamentoProduto { get; set; }

        public decimal ValorVenda { get; set; }
        
        public decimal VendaProjetada { get; set; }

        public decimal VendaDiaria { get; set; }

        public decimal DesempenhoFuncionario { get; set; }

        public decimal ValorMeta { get; set; }

        public int QuantidadeDiasParaTrabalhar { get; set; }

        public int QuantidadeDiasPeriodo { get; set; }

    }
}
