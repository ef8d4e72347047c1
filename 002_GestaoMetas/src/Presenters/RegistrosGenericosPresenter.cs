/*
 * A generic list presenter that creates its own RegistrosGenericosView, owns the record list and
 * keeps the record the view last reported as selected. View events for refresh, new, edit, remove,
 * select and double-click go to the virtual hooks Atualizar, Novo, Editar and Remover. These hooks
 * do nothing here and are overridden for each TModel. Edit and remove act on the stored selection
 * and throw when none was recorded.
 */
using GestaoMetas.Models;
using GestaoMetas.Presenters;
using GestaoMetas.Views;
using GestaoMetas.Views.Genericos;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Presenters
{
    public class RegistrosGenericosPresenter<TModel>: IPresenter
    {
        /// <summary>
        /// Reads and writes the view's Text directly, so the title always matches the window
        /// caption.
        /// </summary>
        public string Titulo 
        { 
            get => _view.Text;
            set => _view.Text = value;
        }
        public IViewBase View { get => _view; }
        protected readonly IRegistrosGenericosView _view;
        protected List<TModel> _registros;
        protected TModel _registroSelecionado;
        public RegistrosGenericosPresenter(string viewName)
        {
            _view = new RegistrosGenericosView();
            _view.Name = viewName;
            _registros = new List<TModel>();
            MapearEventosDaView();
        }

        private void MapearEventosDaView()
        {
            _view.AtualizarGridEvent += AtualizarGridEvent;
            _view.EditarRegistroEvent += EditarRegistroEvent;
            _view.NovoRegistroEvent += NovoRegistroEvent;
            _view.RemoverRegistroEvent += RemoverRegistroEvent;
            _view.SelecionarRegistroEvent += SelecionarRegistroEvent;
            _view.DoubleClickRegistroEvent += CliqueDuploRegistroEvent;

        }

        /// <summary>
        /// Double-click edits the clicked record directly, without using the stored selection, and
        /// does not refresh the view afterwards.
        /// </summary>
        private void CliqueDuploRegistroEvent(object sender, object registro)
        {
            Editar((TModel)registro);
        }

        private void SelecionarRegistroEvent(object sender, object registro)
        {
            _registroSelecionado = (TModel)registro;
        }

        private void RemoverRegistroEvent(object sender, EventArgs e)
        {
            if (_registroSelecionado == null)
            {
                throw new Exception("O registro não foi selecionado");
            }

            // Unlike new and edit, this handler does not refresh the view, so any list or view
            // update is left to the Remover override.
            Remover(_registroSelecionado);
        }

        private void NovoRegistroEvent(object sender, EventArgs e)
        {
            Novo();
            _view.RefreshDataSource();
        }

        private void EditarRegistroEvent(object sender, EventArgs e)
        {
            if (_registroSelecionado == null)
            {
                throw new Exception("O registro não foi selecionado");
            }

            Editar(_registroSelecionado);
            _view.RefreshDataSource();
        }


        private void AtualizarGridEvent(object sender, EventArgs e)
        {
            // The override reloads the records first. The grid is then rebound to _registros and
            // its selection cleared.
            Atualizar();
            _view.PopularGrid(_registros);
            _view.LimparSelecao();
        }


        /// <summary>
        /// Appends and refreshes the view without calling PopularGrid.
        /// </summary>
        public void AdicionarRegistro(TModel registro)
        {
            _registros.Add(registro);
            _view.RefreshDataSource();
        }

        public void RefreshDataSource()
        {
            _view.PopularGrid(_registros);
            _view.RefreshDataSource();
        }

        public virtual void Remover(TModel registro) { }
        public virtual void Novo() { }        
        public virtual void Atualizar() { }        
        public virtual void Editar(TModel registro) { }

        public void DesativarBotaoRemover()
        {
            _view.DesativarBotaoRemover();
        }
    }
}
