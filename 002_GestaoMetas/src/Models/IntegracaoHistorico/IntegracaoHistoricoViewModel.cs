/*
 * Describes one integration record by resource, reference ids and timestamps, and derives how long
 * ago the import happened.
 */
using System;

namespace GestaoMetas.Models.IntegracaoHistorico
{
    public class IntegracaoHistoricoViewModel
    {
        public string Recurso { get; set; }
        public string ReferenciaFilialId { get; set; }
        public string ReferenciaId { get; set; }
        public DateTime DataImportacao { get; set; }
        public DateTime DataUltimaAlteracao { get; set; }

        /// <summary>
        /// Gives the hours since DataImportacao by the local clock, recomputed on each read and
        /// fractional: an import 90 minutes ago gives 1.5, and a future DataImportacao gives a
        /// negative value.
        /// </summary>
        public double IntervaloComunicacao
        {
            get
            {
                return DateTime.Now.Subtract(this.DataImportacao).TotalHours;
            }
        }
    }
}
