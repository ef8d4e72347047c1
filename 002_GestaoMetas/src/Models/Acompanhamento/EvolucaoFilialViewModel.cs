/*
 * One row of figures for a branch in one monthly period: the target value, the sales value and a
 * level weight.
 */
#region


#endregion

namespace GestaoMetas.Models.Acompanhamento
{
    public class EvolucaoFilialViewModel
    {
        public int PeriodoMensalId { get; set; }
        public int FilialId { get; set; }
        public string Periodo { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal PesoNivelFuncionario { get; set; }
    }
}
