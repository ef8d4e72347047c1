/*
 * Contract for presenters: a settable window title and the read-only view the presenter drives.
 */
using GestaoMetas.Views;

namespace GestaoMetas.Presenters
{
    public interface IPresenter
    {
        string Titulo { get; set; }
        IViewBase View { get; }
    }
}
