/*
 * Holds one day of a projection, with its value and lists of product-grouping details and
 * funcionarios. The lists start empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class DiaProjecaoViewModel
    {
        public DateTime Dia { get; set; }
        public decimal Valor { get; set; }
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
        public List<FuncionarioProjecaoViewModel> Funcionarios { get; set; } = new List<FuncionarioProjecaoViewModel>();
    }
}
