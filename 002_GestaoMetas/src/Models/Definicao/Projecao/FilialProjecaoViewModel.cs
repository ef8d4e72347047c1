/*
 * Holds one filial node of the projection tree. Meses and Detalhamentos start empty and are filled
 * after the node is created by grouping.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class FilialProjecaoViewModel
    {
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public decimal Valor { get; set; }
        public List<MesProjecaoViewModel> Meses { get; set; } = new List<MesProjecaoViewModel>();
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
    }
}
