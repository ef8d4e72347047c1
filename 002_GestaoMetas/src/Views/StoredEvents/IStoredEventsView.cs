/*
 * Declares the stored-events view. It raises events for user selection, filtering and row
 * selection. It receives event lists and the details of one event, and exposes the loaded events,
 * the selected row, the user and the date range.
 */
using GestaoMetas.Models.StoredEvents;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.StoredEvents
{
    public interface IStoredEventsView : IViewBase
    {
        event EventHandler UsuarioSelecionadoEvent;
        event EventHandler FiltrarClickEvent;
        event EventHandler SelecionouLinhaEvent;

        StoredEventsViewModel RegistroSelecionado { get; }
        List<StoredEventsViewModel> EventosCarregados { get; }

        /// <summary>
        /// The date range has getters only, so callers read it from the view but cannot set it
        /// through this contract.
        /// </summary>
        DateTime DataInicio { get; }
        DateTime DataTermino { get; }

        int UsuarioId { get; set; }
        string Usuario { get; set; }

        void CarregarStoredEvents(List<StoredEventsViewModel> storedEvents);
        void CarregarDetalhes(StoredEventsViewModel storedEvent);
    }
}
