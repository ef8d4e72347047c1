/*
 * A monthly period in a projection, with its dates, value and closing status, broken down into
 * day, employee and detail rows. Each list starts empty, so callers can add to it without creating
 * it.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class PeriodoProjecaoViewModel
    {
        public int PeriodoMensalId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public decimal Valor { get; set; }
        public StatusFechamentoViewModel StatusFechamento { get; set; }
        public List<DiaProjecaoViewModel> Dias { get; set; } = new List<DiaProjecaoViewModel>();
        public List<FuncionarioProjecaoViewModel> Funcionarios { get; set; } = new List<FuncionarioProjecaoViewModel>();
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
    }
}
