/*
 * A date range given as initial and final dates.
 */
using System;

namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class PeriodoInputModel
    {
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
