#region

using System;

#endregion

namespace GestaoMetas.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Converte uma string para uma decimal
        /// </summary>
        /// <param name="text">Texto</param>
        /// <returns>Resultado em decimal, zero caso não seja possível converter</returns>
        public static decimal ToDecimal(this string text)
        {
            // Parsing uses the current culture. Null, empty or invalid text returns zero, the same
            // as a real zero.
            if (!decimal.TryParse(text, out var resultado))
            {
                return decimal.Zero;
            }

            return resultado;
        }

        /// <summary>
        /// Converte uma string para um int
        /// </summary>
        /// <param name="text">Texto</param>
        /// <returns>Resultado em int, zero caso não seja possível converter</returns>
        public static int ToInt(this string text)
        {
            // Null, empty, invalid or out-of-range text returns zero, the same as a real zero.
            if (!int.TryParse(text, out var resultado))
            {
                return 0;
            }

            return resultado;
        }

        /// <summary>
        /// Verifica se uma string é válida
        /// </summary>
        /// <param name="value">String a ser verificada</param>
        /// <returns>True se a string é válida (não vazia e nao nula), false se a string é inválida (vazia ou nula).</returns>
        public static bool IsValid(this string value)
        {
            return !string.IsNullOrWhiteSpace(value) || !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Converte o valor de um Enum para que ele possa ser serializado corretamente
        /// </summary>
        /// <example>
        /// Retorna TipoAplicacao.PlanoContas quando o valor for planos_contas
        /// <code>"planos_contas".ToEnum&lt;TipoAplicacao&gt;();</code>
        /// </example>
        public static T ToEnum<T>(this string value) where T : struct
        {
            // Null or empty text throws InvalidCastException rather than returning a default.
            if (!value.IsValid())
                throw new InvalidCastException("Unable to cast empty value to type 'T'.");

            // Matching ignores case, and Enum.TryParse also accepts numeric text for values with
            // no named member.
            if (!Enum.TryParse<T>(value, true, out var result))
                throw new InvalidCastException($"Unable to cast string '{value}' to type 'T'.");

            return result;
        }
    }
}
