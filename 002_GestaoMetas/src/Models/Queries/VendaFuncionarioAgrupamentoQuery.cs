/*
 * Filters for an employee's sales within one product grouping at one branch over a date range.
 */
using GestaoMetas.Models.API.Input;
using System;

namespace GestaoMetas.Models.Queries
{
    public class VendaFuncionarioAgrupamentoQuery : IQueryApi
    {
        public int FilialId { get; set; }
        public int FuncionarioId { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
    }
}
