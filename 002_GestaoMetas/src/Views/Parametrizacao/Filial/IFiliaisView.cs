/*
 * Declares the branch listing view. It raises events for daily weights, employees, absences and
 * employee levels. It receives paged search results, user permissions, a waiting flag and grid
 * refresh calls.
 */
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Parametrizacao.Filial
{
    public interface IFiliaisView : IViewBase
    {
        event EventHandler PesosDiariosClickEvent;
        event EventHandler FuncionariosClickEvent;
        event EventHandler AusenciasClickEvent;
        event EventHandler NiveisFuncionariosClickEvent;

        /// <summary>
        /// The only generic event here: its argument carries the selected FilialViewModel directly,
        /// so handlers need not read it from a property.
        /// </summary>
        event EventHandler<FilialViewModel> FilialSelecionadaEvent;

        void PopularGrid(SearchResultsViewModel<FilialViewModel> pesquisaFiliais);
        void AguardandoResposta(bool estaAguardandoResposta);
        void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario);
        void AtualizarGrid();
    }
}
