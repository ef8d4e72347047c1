/*
 * Batch request to close several meta periods. The list has no default and may be null.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Pagamentos.Input
{
    public class SolicitarFechamentoMetasInputModel
    {
        public List<PeriodoFechamentoMetaInputModel> MetasPeriodoFechamento { get; set; }
    }
}
