/*
 * Describes a modal record picker whose grid is filled with an untyped object. Its events cover
 * searching by description or by id, applying the selection and showing filters, and callers both
 * read and write MultiSelect.
 */
using System;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Genericos
{
    public interface ISelecaoRegistrosGenericosView : IViewDialogBase
    {
        event EventHandler AplicarSelecaoEvent;
        event EventHandler BuscarPorDescricaoEvent;
        event EventHandler BuscarPorIdEvent;
        event EventHandler AposExibicaoEvent;
        event EventHandler SelecionarRegistroEvent;
        event EventHandler ExebirFiltrosClickEvent;

        void PopularGrid(object registros);
        void LimparGrid();
        void RefreshDataSource();
        void ShowLoadingPanel();
        void HideLoadingPanel();

        bool MultiSelect { get; set; }
        void Fechar();
    }
}
