/*
 * A branch's goal and sales amounts, with the percent of the goal reached.
 */
namespace GestaoMetas.Models.Acompanhamento
{
    public class MetaFilialDashboardViewModel
    {
        public int Id { get; set; }
        public string Filial { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorVenda { get; set; }
        /// <summary>
        /// Sales of 800 on a goal of 1000 give 80. A zero goal gives 0 instead of dividing by zero.
        /// </summary>
        public decimal ObjetivoAtingido => ValorMeta == 0 ? 0 : ValorVenda / ValorMeta * 100;
    }
}
