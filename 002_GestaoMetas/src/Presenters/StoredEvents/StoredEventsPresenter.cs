/*
 * Presents the stored events log. The filter button fetches events for the view's date range and
 * user id from the stored events service. It fills each event's UsuarioNome from a cached
 * id-to-name dictionary and hands the list to the view. The cache is loaded lazily on the first
 * filter run from one page of up to 10000 users, then reused. The user picker fills the view's
 * user filter from a single selection, and selecting a grid row asks the view to show that row's
 * details.
 */
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.StoredEvents;
using GestaoMetas.Services.Pesquisas;
using GestaoMetas.Services.StoredEvents;
using GestaoMetas.Views;
using GestaoMetas.Views.StoredEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Presenters.StoredEvents
{
    public class StoredEventsPresenter : IPresenter
    {
        public string Titulo { get; set; }
        public IViewBase View => _storedEventsView;
        private readonly IStoredEventsView _storedEventsView;
        private readonly IStoredEventsService _storedEventsService;
        private readonly IUsuarioPesquisaService _usuarioPesquisaService;
        private readonly IUsuarioService _usuarioService;
        /// <summary>
        /// Keyed by the user id formatted as a string. It starts empty, and being empty is what
        /// triggers a load on the next filter run.
        /// </summary>
        private Dictionary<string, string> _nomesUsuarios;
        public StoredEventsPresenter(IStoredEventsView storedEventView, IStoredEventsService storedEventsService, IUsuarioPesquisaService usuarioPesquisaService, IUsuarioService usuarioService)
        {
            _nomesUsuarios = new Dictionary<string, string>();
            _usuarioService = usuarioService;
            _storedEventsView = storedEventView;
            _storedEventsService = storedEventsService;
            MapearEventos();
            _usuarioPesquisaService = usuarioPesquisaService;
        }

        private async Task CarregarNomesUsuarios()
        {
            // One page of 10000 is requested so that a single call covers the whole user list.
            IEnumerable<UsuarioViewModel> usuarios = await _usuarioService.PesquisarUsuarios(new UsuariosQuery
            {
                Pagina = 1,
                Tamanho = 10000
            });
            // On a null result the dictionary keeps its previous contents, so an empty cache is
            // retried on the next filter.
            if (usuarios == null)
            {
                return;
            }
            // ToDictionary throws ArgumentException if two users share the same id.
            _nomesUsuarios = usuarios.Select(u => new KeyValuePair<string, string>($"{u.Id}", u.Nome)).ToDictionary(u => u.Key, u => u.Value);
        }

        private void UsuarioSelecionadoEvent(object sender, EventArgs e)
        {
            // Single selection; only the first returned user is used, and a null or empty result
            // leaves the filter unchanged.
            _usuarioPesquisaService.MultiSelect = false;
            IEnumerable<UsuarioViewModel> usuarios = _usuarioPesquisaService.ObterRegistros();
            if (usuarios == null)
            {
                return;
            }
            var usuarioSelecionado = usuarios.FirstOrDefault();
            if (usuarioSelecionado == null)
            {
                return;
            }
            _storedEventsView.Usuario = usuarioSelecionado.Nome;
            _storedEventsView.UsuarioId = usuarioSelecionado.Id;
        }

        /// <summary>
        /// Mapeamento de eventos entre o presenter e view.
        /// </summary>
        private void MapearEventos()
        {
            // The lambda adapts the Task-returning handler to the event; the handler itself stays
            // public and can be awaited directly.
            _storedEventsView.FiltrarClickEvent += async (s, e) => await StoredEventsView_FiltrarClickEvent(s, e);
            _storedEventsView.UsuarioSelecionadoEvent += UsuarioSelecionadoEvent;
            _storedEventsView.SelecionouLinhaEvent += SelecionouLinhaEvent;
        }

        private void SelecionouLinhaEvent(object sender, EventArgs e)
        {
            _storedEventsView.CarregarDetalhes(_storedEventsView.RegistroSelecionado);
        }

        public async Task StoredEventsView_FiltrarClickEvent(object sender, EventArgs e)
        {
            // Events are fetched before the name cache is checked, so the first run waits on both
            // calls one after the other.
            List<StoredEventsViewModel> eventos = await _storedEventsService.ObterEventos(_storedEventsView.DataInicio, _storedEventsView.DataTermino, _storedEventsView.UsuarioId);
            if (!_nomesUsuarios.Any())
            {
                await CarregarNomesUsuarios();
            }
            List<StoredEventsViewModel> eventosComDescricao = new List<StoredEventsViewModel>();
            foreach (StoredEventsViewModel item in eventos)
            {
                // An id missing from the cache leaves nomeUsuario null instead of failing. For
                // example, an event with UsuarioId 7 gets UsuarioNome null when user 7 was not
                // among the loaded users.
                _nomesUsuarios.TryGetValue($"{item.UsuarioId}", out string nomeUsuario);
                item.UsuarioNome = nomeUsuario;
                eventosComDescricao.Add(item);
            }
            _storedEventsView.CarregarStoredEvents(eventosComDescricao);
        }

        private async Task CarregarDados()
        {
            // Loads the last 30 days for user id 1 and fills the view without resolving user
            // names.
            List<StoredEventsViewModel> eventos = await _storedEventsService.ObterEventos(DateTime.Now.AddDays(-30), DateTime.Now, 1);
            _storedEventsView.CarregarStoredEvents(eventos);
        }
    }
}
