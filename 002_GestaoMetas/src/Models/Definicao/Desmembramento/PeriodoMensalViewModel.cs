/*
 * One row of a monthly goal breakdown: the period id, dates and closing status, then branch,
 * employee and product grouping as id plus name, the grouping type, and the value for that
 * combination.
 */
using System;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class PeriodoMensalViewModel
    {
        public int PeriodoMensalId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public StatusFechamentoViewModel StatusFechamento { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public string TipoAgrupamento { get; set; }
        public decimal Valor { get; set; }
    }
}
