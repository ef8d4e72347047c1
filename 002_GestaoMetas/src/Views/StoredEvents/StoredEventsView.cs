/*
 * Lists stored events between two dates, optionally for one user, and shows the focused event's
 * serialized data as indented JSON. The form itself only raises events for the user search, the
 * filter button and a change of focused row. Loading is done from outside through
 * CarregarStoredEvents and CarregarDetalhes. The dates start as the last 30 days up to today.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models.StoredEvents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.StoredEvents
{
    public partial class StoredEventsView : XtraForm, IStoredEventsView
    {
        public event EventHandler UsuarioSelecionadoEvent;
        public event EventHandler FiltrarClickEvent;
        public event EventHandler SelecionouLinhaEvent;

        public StoredEventsViewModel RegistroSelecionado => EventosGridView.GetFocusedRow() as StoredEventsViewModel;

        public List<StoredEventsViewModel> EventosCarregados { get; private set; } = new List<StoredEventsViewModel>();

        /// <summary>
        /// Together with DataTermino, this covers whole days. Choosing the same day for both gives
        /// that day from 00:00:00 to 23:59:59.
        /// </summary>
        public DateTime DataInicio => DataInicioDateEditCustom.DateTime.Date;

        /// <summary>Até o fim do dia escolhido.</summary>
        public DateTime DataTermino => DataTerminoDateEditCustom.DateTime.Date.AddDays(1).AddSeconds(-1);

        public int UsuarioId
        {
            get => UsuarioSearchButtonEditCustom.Id;
            set => UsuarioSearchButtonEditCustom.Id = value;
        }

        public string Usuario
        {
            get => UsuarioSearchButtonEditCustom.Value;
            set => UsuarioSearchButtonEditCustom.Value = value;
        }

        public StoredEventsView()
        {
            InitializeComponent();

            DataInicioDateEditCustom.EditValue = DateTime.Today.AddDays(-30);
            DataTerminoDateEditCustom.EditValue = DateTime.Today;

            UsuarioSearchButtonEditCustom.SearchButomClickEvent += (s, e) => UsuarioSelecionadoEvent?.Invoke(this, e);
            FiltrarSimpleButton.Click += (s, e) => FiltrarClickEvent?.Invoke(this, e);
            // The event carries no row, so handlers read RegistroSelecionado to get the focused
            // one.
            EventosGridView.FocusedRowChanged += (s, e) => SelecionouLinhaEvent?.Invoke(this, EventArgs.Empty);
        }

        public void CarregarStoredEvents(List<StoredEventsViewModel> storedEvents)
        {
            // A null list becomes an empty one, so Count, the grid and later reads of
            // EventosCarregados keep working.
            EventosCarregados = storedEvents ?? new List<StoredEventsViewModel>();
            EventosGridControl.DataSource = EventosCarregados;
            EventosGridControl.RefreshDataSource();
            QuantidadeEventosLabelControl.Text = $"{EventosCarregados.Count} eventos";
            // After a reload the focused row may have changed or vanished. The details are
            // refreshed from whatever row is now focused, and are cleared when there is none.
            CarregarDetalhes(RegistroSelecionado);
        }

        public void CarregarDetalhes(StoredEventsViewModel storedEvent)
        {
            DadosTextBox.Text = FormatarDados(storedEvent?.DadosSerializados);
        }

        private static string FormatarDados(string dados)
        {
            // Null, empty or whitespace-only data shows an empty box.
            if (string.IsNullOrWhiteSpace(dados))
                return "";

            try
            {
                // Valid JSON is re-indented. Text that fails to parse is shown unchanged instead
                // of raising an error.
                return JToken.Parse(dados).ToString(Formatting.Indented);
            }
            catch (JsonException)
            {
                return dados;
            }
        }
    }
}
