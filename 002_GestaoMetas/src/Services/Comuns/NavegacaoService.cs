/*
 * Opens screens for presenters. A presenter type is resolved from the Autofac lifetime scope, and
 * the presenter's view is then either passed to the main view as a Form or shown as a modal
 * dialog. The type-based overloads only resolve the presenter and hand it to the presenter-based
 * ones, so the casting rules live in those two methods.
 */
using Autofac;
using GestaoMetas.Presenters;
using GestaoMetas.Views;
using GestaoMetas.Views.Principal;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Services.Comuns
{
    public class NavegacaoService : INavegacaoService
    {
        private readonly ILifetimeScope _serviceProvider;
        private readonly IPrincipalView _principalView;

        public NavegacaoService(ILifetimeScope serviceProvider, IPrincipalView principalView)
        {
            _serviceProvider = serviceProvider;
            _principalView = principalView;
        }

        /// <summary>
        /// presenter.View must be a Form, or this cast throws InvalidCastException.
        /// </summary>
        public void CarregarJanela(IPresenter presenter)
        {
            _principalView.MostarJanela(((Form)presenter.View));
        }

        public void CarregarJanela(Type presenteType)
        {
            // The resolved instance must implement IPresenter, or the cast throws.
            var presenter = (IPresenter)_serviceProvider.Resolve(presenteType);
            CarregarJanela(presenter);
        }

        public DialogResult MostrarJanelaModal(Type presenteType)
        {
            var presenter = (IPresenter)_serviceProvider.Resolve(presenteType);

            return MostrarJanelaModal(presenter);
        }

        public DialogResult MostrarJanelaModal(IPresenter presenter)
        {
            // The view is checked before the cast so that a non-dialog view raises this message
            // instead of an InvalidCastException.
            if (!(presenter.View is IViewDialogBase))
            {
                throw new Exception("Somente é possível mostrar janela implementadas como IViewDialogBase.");
            }

            return ((IViewDialogBase)presenter.View).ShowDialog();
        }
    }
}
