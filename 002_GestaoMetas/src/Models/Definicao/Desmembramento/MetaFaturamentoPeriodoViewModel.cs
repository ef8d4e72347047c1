/*
 * Links a billing goal to one monthly period, with its description, start and end dates and goal
 * type text.
 */
using System;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaFaturamentoPeriodoViewModel
    {
        public int MetaFaturamentoId { get; set; }
        public int PeriodoMensalId { get; set; }
        public string Descricao { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
        public string TipoMeta { get; set; }
    }
}
