/*
 * Drives a record-picking dialog that lists id/description pairs, either from a list handed in or
 * from a configured query service, and hides records the caller reports as already chosen. One of
 * the Configurar overloads has to run before Exibir. The query overload sets _consultarServico so
 * searches go to the service, while the list overload clears it so searches filter _registros in
 * memory. When the dialog appears, an empty description search fills the grid. Typing in the id or
 * description field reruns the search, and the chosen rows are read back through ObterSelecionados
 * after the dialog closes.
 */
using GestaoMetas.Models.Genericos;
using GestaoMetas.Services.Genericos;
using GestaoMetas.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GestaoMetas.Views.Genericos;
using Winforms.CustomControls;
using DevExpress.XtraGrid.Views.Grid;

namespace GestaoMetas.Presenters.Genericos
{
    public class SelecaoRegistrosPresenter : IPresenter
    {
        private readonly ISelecaoRegistrosGenericosView _selecaoRegistrosGenericosView;
        private readonly IConsultaRegistroService _consultaRegistroService;
        /// <summary>
        /// Backing store for the grid. It is reloaded on every service search or filled by the list
        /// overload of Configurar, and the Selecionado flags on its items carry the user's
        /// selection.
        /// </summary>
        private readonly List<RegistroGenericoViewModel> _registros;
        /// <summary>
        /// Rows excluded through Except from every grid fill. It is reset to empty after each
        /// Exibir, so InformarJaSelecionados has to be called again before each showing.
        /// </summary>
        private IEnumerable<RegistroGenericoViewModel> _registrosJaSelecionados;
        /// <summary>
        /// True routes searches to the service and false to in-memory filtering of _registros; it
        /// starts false.
        /// </summary>
        private bool _consultarServico;

        public string Titulo
        {
            get => _selecaoRegistrosGenericosView.Text;
            set => _selecaoRegistrosGenericosView.Text = value;
        }

        public IViewBase View => _selecaoRegistrosGenericosView;

        /// <summary>
        /// A single dispatcher instance shared by both the id and the description handlers.
        /// </summary>
        private readonly DebounceDispatcher _debounceTimer = new DebounceDispatcher();

        public SelecaoRegistrosPresenter(ISelecaoRegistrosGenericosView selecaoRegistrosGenericosView, IConsultaRegistroService consultaRegistroService)
        {
            _selecaoRegistrosGenericosView = selecaoRegistrosGenericosView;
            _consultaRegistroService = consultaRegistroService;
            _selecaoRegistrosGenericosView.BuscarPorIdEvent += RegistrosGenericosView_BuscarPorId;
            _selecaoRegistrosGenericosView.BuscarPorDescricaoEvent += RegistrosGenericosView_BuscarPorDescicaoAsync;
            _selecaoRegistrosGenericosView.AplicarSelecaoEvent += _selecaoRegistrosGenericosView_AplicarSelecaoEvent;
            _selecaoRegistrosGenericosView.AposExibicaoEvent += _selecaoRegistrosGenericosView_AposExibicaoEvent;
            _selecaoRegistrosGenericosView.SelecionarRegistroEvent += SelecaoRegistrosGenericosView_SelecionarRegistroEvent;
            _registros = new List<RegistroGenericoViewModel>();
            _registrosJaSelecionados = new List<RegistroGenericoViewModel>();
            _consultarServico = false;
        }

        /// <summary>
        /// In single-select mode, makes the focused grid row the only selected record by clearing
        /// every flag in _registros first. In multi-select mode the flags are left untouched here.
        /// </summary>
        private void SelecaoRegistrosGenericosView_SelecionarRegistroEvent(object sender, EventArgs e)
        {
            if (_selecaoRegistrosGenericosView.MultiSelect)
            {
                return;
            }

            var registro = (sender as GridView).GetFocusedRow() as RegistroGenericoViewModel;

            foreach (var r in _registros)
            {
                r.Selecionado = false;
            }

            registro.Selecionado = true;

            _selecaoRegistrosGenericosView.RefreshDataSource();
        }

        private void _selecaoRegistrosGenericosView_AposExibicaoEvent(object sender, EventArgs e)
        {
            // An empty text matches every description, because Contains("") is true, so the grid
            // starts with all records not already selected.
            BuscarPorDescricao("");
        }

        private void _selecaoRegistrosGenericosView_AplicarSelecaoEvent(object sender, EventArgs e)
        {
            _selecaoRegistrosGenericosView.Fechar();
        }

        private void RegistrosGenericosView_BuscarPorDescicaoAsync(object sender, EventArgs e)
        {
            // Deferred through the debounce dispatcher with a 500 argument. The sender has to be a
            // TextEdit for the cast inside the callback.
            _debounceTimer.Debounce(500, p =>
            {
                var campo = (DevExpress.XtraEditors.TextEdit)sender;
                BuscarPorDescricao(campo.Text);
            });


        }

        private void RegistrosGenericosView_BuscarPorId(object sender, EventArgs e)
        {
            _debounceTimer.Debounce(500, p =>
            {
                var campo = (DevExpress.XtraEditors.TextEdit)sender;
                // A blank id field falls back to the full description search instead of querying
                // an empty id.
                if (string.IsNullOrWhiteSpace(campo.Text))
                {
                    BuscarPorDescricao("");
                }
                else
                {
                    BuscarPorId(campo.Text);
                }
            });
        }

        /// <summary>
        /// Only the first returned record is kept, so the grid shows at most one row after an id
        /// search. A null result or a Total of zero clears the grid instead.
        /// </summary>
        private async void BuscarPorId(string texto)
        {
            _registros.Clear();
            _selecaoRegistrosGenericosView.ShowLoadingPanel();
            var registrosRetornados = await _consultaRegistroService.BuscarPorId(texto, "");
            _selecaoRegistrosGenericosView.HideLoadingPanel();

            if (registrosRetornados == null || registrosRetornados.Total == 0)
            {
                _selecaoRegistrosGenericosView.LimparGrid();
                return;
            }

            var registroConsultado = registrosRetornados.Data.FirstOrDefault();
            _registros.Add(new RegistroGenericoViewModel { Descricao = registroConsultado.Descricao, Id = registroConsultado.Id });

            _selecaoRegistrosGenericosView.PopularGrid(_registros.Except(_registrosJaSelecionados));
        }

        private async void BuscarPorDescricao(string texto)
        {
            if (!_consultarServico)
            {
                // Local mode filters the stored list by substring, and string.Contains matches
                // case-sensitively: the text "Ven" keeps "Vendas" but not "vendas".
                _selecaoRegistrosGenericosView.PopularGrid(_registros.Except(_registrosJaSelecionados).Where(r => r.Descricao.Contains(texto)));
                return;
            }

            _selecaoRegistrosGenericosView.ShowLoadingPanel();

            // The list is cleared before the service call, so a null result leaves it empty while
            // the grid is cleared.
            _registros.Clear();
            var resultado = await _consultaRegistroService.Buscar(texto, "", 1);
            _selecaoRegistrosGenericosView.HideLoadingPanel();

            if (resultado == null)
            {
                _selecaoRegistrosGenericosView.LimparGrid();
                return;
            }

            _registros.AddRange(resultado.Data.Select(s => new RegistroGenericoViewModel
            {
                Descricao = s.Descricao,
                Id = s.Id
            }));

            _selecaoRegistrosGenericosView.PopularGrid(_registros.Except(_registrosJaSelecionados));
        }

        public DialogResult Exibir()
        {
            // Blocks until the dialog closes. Only the exclusion list is reset afterwards, so the
            // selection flags in _registros remain for ObterSelecionados.
            var resultado = _selecaoRegistrosGenericosView.ShowDialog();
            _registrosJaSelecionados = new List<RegistroGenericoViewModel>();
            return resultado;
        }

        public IEnumerable<RegistroGenericoViewModel> ObterSelecionados()
        {
            // Deferred query that reads _registros when it is enumerated, so a later search or
            // Configurar call changes what it yields.
            return _registros.Where(r => r.Selecionado);
        }

        public void Configurar(string tabela, string campoId, string campoDescricao, string filtroSql, int limiteRegistros)
        {
            // This overload always enables multi-select and swaps the filter and limit arguments
            // into the six-parameter order.
            Configurar(tabela, campoId, campoDescricao, limiteRegistros, filtroSql, true);
        }

        public void Configurar(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql, bool multiSelect)
        {
            _selecaoRegistrosGenericosView.MultiSelect = multiSelect;
            _consultaRegistroService.Configurar(tabela, campoId, campoDescricao, limiteRegistros, filtroSql);

            // From here on searches hit the service; nothing is loaded until the dialog's first
            // search.
            _consultarServico = true;
        }

        public void Configurar(IEnumerable<RegistroGenericoViewModel> registros, bool multiSelect)
        {
            _selecaoRegistrosGenericosView.MultiSelect = multiSelect;

            _consultarServico = false;

            _registros.Clear();
            _registros.AddRange(registros);

            // The grid is filled immediately, and only exclusions set through
            // InformarJaSelecionados before this call take effect in this fill.
            _selecaoRegistrosGenericosView.PopularGrid(_registros.Except(_registrosJaSelecionados));
        }

        public void InformarJaSelecionados(IEnumerable<RegistroGenericoViewModel> registros)
        {
            // Null is treated as an empty exclusion list.
            _registrosJaSelecionados = registros ?? new List<RegistroGenericoViewModel>(1);
        }
    }
}
