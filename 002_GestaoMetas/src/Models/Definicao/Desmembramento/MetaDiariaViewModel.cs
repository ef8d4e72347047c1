/*
 * A daily goal value for one product grouping on one day, with the grouping's id, name and type
 * text.
 */
using System;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaDiariaViewModel
    {
        public DateTime Dia { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public string TipoAgrupamento { get; set; }
        public decimal Valor { get; set; }
    }
}
