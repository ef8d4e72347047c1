/*
 * Request to add one or more filiais, by id, to a meta de faturamento. The list starts empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.MetaFaturamento
{
    public class AdicionarNovaFilialNaMetaFaturamentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public List<int> FiliaisId { get; set; } = new List<int>();
    }
}
