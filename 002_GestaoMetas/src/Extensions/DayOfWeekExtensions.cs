/*
 * Returns a weekday's name from a shared pt-BR culture, so DayOfWeek.Monday gives "segunda-feira".
 */
using System;
using System.Globalization;

namespace GestaoMetas.Extensions
{
    public static class DayOfWeekExtensions
    {
        private static readonly CultureInfo _culture = new CultureInfo("pt-BR");

        public static string ParaPtBr(this DayOfWeek dayOfWeek)
        {
            return _culture.DateTimeFormat
                .GetDayName(dayOfWeek);
        }
    }
}
