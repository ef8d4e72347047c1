/*
 * Declares a dialog for searching and picking employees by id or name, with a filter for sales at
 * the branch. The view raises search and apply-selection events. Callers fill, clear and refresh
 * the grid, toggle the loading panel and close the dialog.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.Funcionarios;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    public interface IBuscarFuncionariosView : IViewDialogBase
    {
        event EventHandler AplicarSelecaoEvent;
        event EventHandler BuscarPorDescricaoEvent;
        event EventHandler BuscarPorIdEvent;

        int Id { get; set; }
        string Nome { get; set; }
        bool SomenteComVendasNaFilial { get; set; }
        /// <summary>
        /// Rows are wrapped in Selecionavel. The list is settable and is also passed to
        /// PopularGrid, giving two ways to supply the rows.
        /// </summary>
        List<Selecionavel<FuncionarioViewModel>> Funcionarios { get; set; }

        void PopularGrid(List<Selecionavel<FuncionarioViewModel>> registros);
        void LimparGrid();
        void RefreshDataSource();
        void ShowLoadingPanel();
        void HideLoadingPanel();
        void Fechar();


    }
}
