/*
 * Describes a non-modal grid of records whose type is not fixed. PopularGrid takes an object, and
 * the double-click and selection events pass an object argument, so handlers cast to whatever type
 * was supplied.
 */
using System;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Genericos
{
    public interface IRegistrosGenericosView : IViewBase
    {
        event EventHandler AtualizarGridEvent;
        event EventHandler RemoverRegistroEvent;
        event EventHandler NovoRegistroEvent;
        event EventHandler EditarRegistroEvent;
        event EventHandler<object> DoubleClickRegistroEvent;
        event EventHandler<object> SelecionarRegistroEvent;

        void PopularGrid(object registros);
        void RefreshDataSource();
        void LimparSelecao();
        void AguardandoResposta(bool espera);
        void DesativarBotaoRemover();
    }
}
