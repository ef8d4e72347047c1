/*
 * One employee's goal for a product grouping: the employee, the grouping and its type, the value,
 * and the employee level with the weight applied.
 */
namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaFuncionarioViewModel
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public string TipoAgrupamento { get; set; }
        public decimal Valor { get; set; }
        public string NivelFuncionario { get; set; }
        public int NivelFuncionarioId { get; set; }
        public decimal PesoAplicado { get; set; }
    }
}
