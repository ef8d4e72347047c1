/*
 * Thin facade over SelecaoRegistrosPresenter that opens a record-picking dialog and hands back
 * what the user chose. Records come either from a table lookup described by the caller or from a
 * list preloaded with CarregarRegistros. InformarJaSelecionados passes earlier choices to the
 * presenter. Both of these return this, so they can be chained before ObterRegistros. Cancelling
 * the dialog yields an empty list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GestaoMetas.Models.Genericos;
using GestaoMetas.Presenters.Genericos;

namespace GestaoMetas.Services.Genericos
{
    public class SelecaoRegistrosService : ISelecaoRegistrosService
    {
        readonly SelecaoRegistrosPresenter _selecaoRegistrosPresenter;

        public string Titulo
        {
            get { return _selecaoRegistrosPresenter.Titulo; }
            set { _selecaoRegistrosPresenter.Titulo = value; }
        }

        /// <summary>
        /// Held only between CarregarRegistros and the multiSelect-only ObterRegistros overload; if
        /// that overload runs first, the presenter receives null.
        /// </summary>
        private IEnumerable<RegistroGenericoViewModel> RegistrosCarregados { get; set; }
            
        public SelecaoRegistrosService(SelecaoRegistrosPresenter selecaoRegistrosPresenter)
        {
            _selecaoRegistrosPresenter = selecaoRegistrosPresenter;
        }

        public ISelecaoRegistrosService CarregarRegistros(IEnumerable<RegistroGenericoViewModel> registros)
        {
            RegistrosCarregados = registros;
            return this;
        }

        public ISelecaoRegistrosService InformarJaSelecionados(IEnumerable<RegistroGenericoViewModel> registros)
        {
            _selecaoRegistrosPresenter.InformarJaSelecionados(registros);
            return this;
        }

        public IEnumerable<RegistroGenericoViewModel> ObterRegistros(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql)
        {
            // Shorthand that always allows multiple selection and keeps the current title.
            return ObterRegistros(tabela, campoId, campoDescricao, limiteRegistros, filtroSql, true);
        }

        public IEnumerable<RegistroGenericoViewModel> ObterRegistros(string tabela, string campoId, string campoDescricao, int limiteRegistros, string filtroSql, bool multiSelect, string titulo = null)
        {
            // A null title keeps whatever title the presenter already has, so a title set earlier
            // carries over to later calls.
            if (titulo != null)
                Titulo = titulo;

            _selecaoRegistrosPresenter.Configurar(tabela, campoId, campoDescricao, limiteRegistros, filtroSql, multiSelect);

            // Any result other than Cancel, such as OK, counts as confirmation and returns the
            // presenter's selection.
            return _selecaoRegistrosPresenter.Exibir() == DialogResult.Cancel
                    ? new List<RegistroGenericoViewModel>()
                    : _selecaoRegistrosPresenter.ObterSelecionados();
        }

        public IEnumerable<RegistroGenericoViewModel> ObterRegistros(bool multiSelect, string titulo = null)
        {
            if (titulo != null)
                Titulo = titulo;

            _selecaoRegistrosPresenter.Configurar(RegistrosCarregados, multiSelect);

            return _selecaoRegistrosPresenter.Exibir() == DialogResult.Cancel
                    ? new List<RegistroGenericoViewModel>()
                    : _selecaoRegistrosPresenter.ObterSelecionados();
        }
    }
}
