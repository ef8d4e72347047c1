/*
 * A month in a projection, given as a number and a description with its value, plus the periods
 * inside it and detail rows. Both lists start empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class MesProjecaoViewModel
    {
        public int MesData { get; set; }
        public string MesDescricao { get; set; }
        public decimal Valor { get; set; }
        public List<PeriodoProjecaoViewModel> Periodos { get; set; } = new List<PeriodoProjecaoViewModel>();
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
    }
}
