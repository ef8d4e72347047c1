/*
 * Reads the stored events that the goals API recorded for one user over a period. The base address
 * and timeout come from the same configuration section as the other API services, and the request
 * goes through the shared HTTP client. On success the list is returned; on failure the problem
 * details are passed to the base notifier and the method returns null.
 */
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Configuracao;
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.StoredEvents;
using GestaoMetas.Services.API;
using GestaoMetas.Services.Comuns;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.StoredEvents
{
    public class StoredEventsService : BaseApiService, IStoredEventsService
    {
        private readonly IMetasConfiguration _configuration;

        public StoredEventsService(
            IMetasApiHttpClient metasApiHttpClient,
            INotificacaoService notificacaoService,
            IMetasConfiguration configuration
            ) : base(metasApiHttpClient, notificacaoService)
        {
            _configuration = configuration;
        }

        protected override string GetApiBaseUrl()
        {
            // The configured base address with "/api/v1" appended; ObterEventos builds its URL
            // from this prefix.
            return _configuration.Api.GestaoMetas.BaseUrl + "/api/v1";
        }

        protected override int GetApiTimeout()
        {
            // Truncates the decimal setting toward zero, so a configured 15.7 gives 15.
            return decimal.ToInt32(_configuration.Api.GestaoMetas.Timeout);
        }

        public async Task<List<StoredEventsViewModel>> ObterEventos(DateTime dataInicio, DateTime dataTermino, int usuarioId)
        {
            // Unlike the report, both bounds keep the time of day in yyyy-MM-dd HH:mm:ss form,
            // inserted into the query string as formatted.
            var url = GetApiBaseUrl() + "/metas/eventos?" +
                $"dataInicial={dataInicio:yyyy-MM-dd HH:mm:ss}" +
                $"&dataFinal={dataTermino:yyyy-MM-dd HH:mm:ss}" +
                $"&usuarioId={usuarioId}";

            ApiHttpResponse<List<StoredEventsViewModel>> apiResponse =
                await _apiHttpClient.GetAsync<List<StoredEventsViewModel>>(url, GetApiTimeout());

            // On failure the problem details go to NotificarErros, and the caller receives null
            // instead of a list.
            if (!apiResponse.IsSuccess)
            {
                NotificarErros(apiResponse.ProblemDetails);
                return null;
            }

            return apiResponse.Data;
        }
    }
}
