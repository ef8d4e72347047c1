/*
 * One report row: branch, employee and product grouping names with sale and return totals.
 */
namespace GestaoMetas.Models.Relatorios
{
    public class RelatorioVendaFuncionarioViewModel
    {
        public string Filial { get; set; }
        public string Funcionario { get; set; }
        public string AgrupamentoProduto { get; set; }
        public decimal Venda { get; set; }
        public decimal Devolucao { get; set; }
    }
}
