using System;
using System.Collections.Generic;
using System.Globalization;

namespace GestaoMetas.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The month name comes from pt-BR, whatever the current thread culture.
        /// </summary>
        private static readonly CultureInfo _culture = new CultureInfo("pt-BR");

        /// <summary>
        /// Retorna uma lista de dias dentro do período
        /// </summary>
        /// <param name="inicio">Data inicio</param>
        /// <param name="termino">Data termino</param>
        public static IEnumerable<DateTime> DiasPeriodo(this DateTime inicio, DateTime termino)
        {
            // Both ends are inclusive and time parts are ignored. Day 1 to day 3 yields three
            // dates, and an end before the start yields none.
            for (var day = inicio.Date; day.Date <= termino.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }

        /// <summary>
        /// Retorna nome do mês com base na data informada
        /// </summary>
        /// <param name="dateTime">Data</param>
        /// <returns>Nome do mês</returns>
        public static string MesParaPtBr(this DateTime dateTime)
        {
            return _culture.DateTimeFormat
                .GetMonthName(dateTime.Month);
        }
    }
}
