/*
 * Request to remove product groupings, by id, from a meta de faturamento. The list starts empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.MetaFaturamento
{
    public class RemoverAgrupamentoMetaFaturamentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public List<int> AgrupamentosProdutosIds { get; set; } = new List<int>();
    }
}
