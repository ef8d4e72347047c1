/*
 * One employee's line in a campaign: the initial and final range values, billing, the result
 * reached and the percent reached.
 */
namespace GestaoMetas.Models.Definicao.Campanha
{
    public class FuncionarioCampanhaViewModel
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public decimal FaixaInicial { get; set; }
        public decimal FaixaFinal { get; set; }
        public decimal Faturamento { get; set; }
        public decimal ResultadoAtingido { get; set; }
        public decimal PercentualAtingido { get; set; }
    }
}
