/*
 * Paged query for monthly periods within a date range and closing type, optionally narrowed by the
 * SomenteJaFechados flag.
 */
using GestaoMetas.Models.API.Input;
using GestaoMetas.Models.Pagamentos;
using System;

namespace GestaoMetas.Models.Queries
{
    public class PeriodoMensalQuery : IQueryApi
    {
        public int Pagina { get; set; }
        public int Tamanho { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
        public TipoMetaFechamento TipoMetaFechamento { get; set; }
        public bool SomenteJaFechados { get; set; }
    }
}
