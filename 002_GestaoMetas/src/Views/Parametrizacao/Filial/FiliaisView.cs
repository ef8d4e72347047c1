/*
 * A branch list with a toolbar that opens related screens. Every change of the focused row, and
 * every reload, raises FilialSelecionadaEvent with the focused branch or null, and the toolbar
 * clicks are relayed as events. CarregarPermissoesDoUsuario shows only the toolbar items whose Tag
 * matches one of the user's permission names.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.Models;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Parametrizacao.Filial
{
    public partial class FiliaisView : XtraForm, IFiliaisView
    {
        public event EventHandler PesosDiariosClickEvent;
        public event EventHandler FuncionariosClickEvent;
        public event EventHandler AusenciasClickEvent;
        public event EventHandler NiveisFuncionariosClickEvent;
        public event EventHandler<FilialViewModel> FilialSelecionadaEvent;

        public FiliaisView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            FuncionariosBarButtonItem.ItemClick += (s, e) => FuncionariosClickEvent?.Invoke(s, e);
            PesosDiariosBarButtonItem.ItemClick += (s, e) => PesosDiariosClickEvent?.Invoke(s, e);
            AusenciasBarButtonItem.ItemClick += (s, e) => AusenciasClickEvent?.Invoke(s, e);
            NiveisFuncionariosBarButtonItem.ItemClick += (s, e) => NiveisFuncionariosClickEvent?.Invoke(s, e);
            FiliaisGridView.FocusedRowChanged += FiliaisGridView_FocusedRowChanged;
        }

        private void FiliaisGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            InformarFilialSelecionada();
        }

        private void InformarFilialSelecionada()
        {
            // Passes null when no row is focused, e.g. after an empty search, so listeners must
            // handle null.
            FilialSelecionadaEvent?.Invoke(this, FiliaisGridView.GetFocusedRow() as FilialViewModel);
        }

        public void PopularGrid(SearchResultsViewModel<FilialViewModel> pesquisaFiliais)
        {
            // A null result, or null Data, becomes an empty list.
            FiliaisGridControl.DataSource = pesquisaFiliais?.Data ?? new List<FilialViewModel>();
            FiliaisGridControl.RefreshDataSource();
            // Raised after each load, so listeners get the selection for the new data even when no
            // focus-change event fires.
            InformarFilialSelecionada();
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            if (estaAguardandoResposta)
                FiliaisGridView.ShowLoadingPanel();
            else
                FiliaisGridView.HideLoadingPanel();
        }

        public void AtualizarGrid()
        {
            FiliaisGridControl.RefreshDataSource();
        }

        public void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario)
        {
            var permissoes = permissoesDoUsuario ?? Enumerable.Empty<PermissaoViewModel>();
            // Every item of the bar's manager is checked, not only the items on this bar.
            foreach (BarItem item in OpcoesBar.Manager.Items)
            {
                if (item.Tag == null)
                {
                    // Items with no Tag are always hidden.
                    item.Visibility = BarItemVisibility.Never;
                    continue;
                }

                // The Tag is upper-cased and compared exactly with each permission name, so a Tag
                // of "Ausencias" matches only a permission named "AUSENCIAS"; a null permission
                // list hides every item.
                var permissao = item.Tag.ToString().ToUpper();
                item.Visibility = permissoes.Any(p => p.Nome == permissao)
                    ? BarItemVisibility.Always
                    : BarItemVisibility.Never;
            }
        }
    }
}
