/*
 * Holds one funcionario node of a projection, with a total and detail lists. Dias and
 * Detalhamentos start as empty lists, never null.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class FuncionarioProjecaoViewModel
    {
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public decimal Valor { get; set; }
        public List<DiaProjecaoViewModel> Dias { get; set; } = new List<DiaProjecaoViewModel>();
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
    }
}
