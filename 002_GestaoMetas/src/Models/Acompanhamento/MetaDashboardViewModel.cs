/*
 * A described goal line with its objective, goal amount and sales amount.
 */
namespace GestaoMetas.Models.Acompanhamento
{
    public class MetaDashboardViewModel
    {
        public string Descricao { get; set; }
        public decimal Objetivo { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorVenda { get; set; }
    }
}
