/*
 * Declares one awaitable lookup of StoredEventsViewModel entries, bounded by a start date, an end
 * date and a user id.
 */
using GestaoMetas.Models.StoredEvents;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GestaoMetas.Services.StoredEvents
{
    public interface IStoredEventsService
    {
        Task<List<StoredEventsViewModel>> ObterEventos(DateTime dataInicio, DateTime dataTermino, int usuarioId);
    }
}
