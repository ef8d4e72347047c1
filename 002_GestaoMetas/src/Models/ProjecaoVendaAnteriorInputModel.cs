/*
 * Sends a MetaFaturamentoId, a start and end date, a FilialId and a Mes, together with a list that
 * holds one decimal Valor per AgrupamentoProdutoId.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models
{
    public class ProjecaoVendaAnteriorInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public DateTime InicioPeriodo { get; set; }
        public DateTime TerminoPeriodo { get; set; }
        public int FilialId { get; set; }
        public int Mes { get; set; }

        /// <summary>
        /// Starts as an empty list, so entries can be added without a null check unless a caller
        /// replaces it.
        /// </summary>
        public List<ProjecaoAgrupamentoInputModel> Projecoes { get; set; } = new List<ProjecaoAgrupamentoInputModel>();
    }

    public class ProjecaoAgrupamentoInputModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public decimal Valor { get; set; }
    }
}
