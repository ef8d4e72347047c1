/*
 * Input for redefining a meta de faturamento. The filial, period, month and day fields pick the
 * target named by Destino.
 */
using System;

namespace GestaoMetas.Models.MetaFaturamento
{
    public class RedefinirMetaFaturamentoInputModel
    {
        public int FilialId { get; set; }
        public int PeriodoId { get; set; }
        public int Mes { get; set; }
        public DateTime Dia { get; set; }
        public int MetaFaturamentoId { get; set; }
        public DestinoRedefinicao Destino { get; set; }
    }
}
