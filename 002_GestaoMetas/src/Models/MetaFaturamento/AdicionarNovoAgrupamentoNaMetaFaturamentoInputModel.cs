/*
 * Request to add product groupings, by id, to a meta de faturamento. The list starts empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.MetaFaturamento
{
    public class AdicionarNovoAgrupamentoNaMetaFaturamentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public List<int> Agrupamentos { get; set; } = new List<int>();
    }
}
