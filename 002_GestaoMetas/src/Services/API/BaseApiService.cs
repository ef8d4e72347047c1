/*
 * Shared base for services that call the goals API. Subclasses supply the base URL and timeout and
 * use the protected HTTP client. On a failed response they pass the problem details to
 * NotificarErros, which shows a warning or an error through the notification service. It also
 * builds query strings from object properties and escapes single values for URLs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GestaoMetas.Models.API.View;
using GestaoMetas.Services.Comuns;

namespace GestaoMetas.Services.API
{
    public abstract class BaseApiService
    {
        protected readonly IMetasApiHttpClient _apiHttpClient;
        private readonly INotificacaoService _notificacaoService;

        protected BaseApiService(IMetasApiHttpClient apiHttpClient, INotificacaoService notificacaoService)
        {
            _apiHttpClient = apiHttpClient;
            _notificacaoService = notificacaoService;
        }

        protected abstract string GetApiBaseUrl();

        protected abstract int GetApiTimeout();

        protected void NotificarErros(ProblemDetailsViewModel problemDetails)
        {
            // A failed response without problem details shows no message at all.
            if (problemDetails == null)
                return;

            // When Errors is present, Detail is not shown, so the two messages never appear
            // together.
            if (problemDetails.Errors != null)
            {
                // Takes only the first message of each key and joins them one per line. A key with
                // an empty list adds a blank line, because Join writes null as empty.
                var errosFormatados = problemDetails.Errors.Select(s => s.Value.FirstOrDefault());

                _notificacaoService.ShowWarning(string.Join("\n", errosFormatados), "Regras de validação");
            }
            else
            {
                _notificacaoService.ShowError(problemDetails.Detail, "Erro a realizar a requisição");
            }
        }

        /// <summary>
        /// Converte as propriedades do objeto em "Propriedade=valor&amp;...": valores nulos são omitidos,
        /// listas repetem a chave e datas seguem o formato yyyy-MM-ddTHH:mm:ss.
        /// </summary>
        protected string ConverterObjetoParaQueryString(object objeto)
        {
            var parametros = new List<string>();

            foreach (var propriedade in objeto.GetType().GetProperties())
            {
                var valor = propriedade.GetValue(objeto, null);

                if (valor == null)
                    continue;

                // Strings are IEnumerable of char, so they are excluded here, or "abc" would
                // become three parameters. A list property Ids holding 1 and 2 gives Ids=1&Ids=2.
                if (valor is IEnumerable lista && !(valor is string))
                {
                    foreach (var item in lista)
                    {
                        parametros.Add(propriedade.Name + "=" + CodificarValor(item));
                    }
                    continue;
                }

                parametros.Add(propriedade.Name + "=" + CodificarValor(valor));
            }

            return string.Join("&", parametros);
        }

        protected static string CodificarValor(object valor)
        {
            // Invariant culture writes 1.5m as 1.5 on any machine locale. A null value becomes an
            // empty string before escaping.
            var texto = valor is DateTime data
                ? data.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                : Convert.ToString(valor, CultureInfo.InvariantCulture);

            // Escaping percent-encodes reserved characters, so a space becomes %20 and & becomes
            // %26 and can't split the query.
            return Uri.EscapeDataString(texto);
        }
    }
}
