/*
 * A dashboard row without employee or period: a day, the branch and product grouping as id plus
 * name, and the goal and sales amounts.
 */
using System;

namespace GestaoMetas.Models.Acompanhamento
{
    public class DadosPainelViewModel
    {
        public DateTime Dia { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorVenda { get; set; }
    }
}
