/*
 * Contract for opening windows from a presenter type or from an existing presenter instance. The
 * modal variants return a DialogResult and the plain variants return nothing.
 */
using System;
using System.Windows.Forms;
using GestaoMetas.Presenters;

namespace GestaoMetas.Services.Comuns
{
    public interface INavegacaoService
    {
        void CarregarJanela(Type presenteType);
        void CarregarJanela(IPresenter presenter);
        DialogResult MostrarJanelaModal(Type presenteType);
        DialogResult MostrarJanelaModal(IPresenter presenter);
    }
}
