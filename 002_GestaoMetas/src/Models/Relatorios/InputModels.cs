/*
 * Report request filters: a date range plus employee, branch and product grouping ids.
 */
using System;

namespace GestaoMetas.Models.Relatorios
{
    public class ObterRelatoriosInputModel
    {
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
        public int FuncionarioId { get; set; }
        public int FilialId { get; set; }
        public int AgrupamentoProdutoId { get; set; }
    }
}
