/*
 * Pairs one employee's id and name with that employee's goal amount and sales amount.
 */
namespace GestaoMetas.Models.Acompanhamento
{
    public class FuncionarioMetaFaturamento
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorVenda { get; set; }
    }
}
