/*
 * Handles the panel side of the main goals form: binding the day and detail grids, loading states,
 * the overlay around long loads, restoring the focused day and employee, clearing and refreshing
 * the grids, and showing or hiding menu items by user permission. It shares the form's selection
 * properties and the _diaAlterado and _funcionarioIdAlterado fields, which remember which row
 * should get focus back after a reload. ShowAwait and CloseAwait wrap a load, and CloseAwait
 * raises the period and employee selection events so the dependent panels reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Extensions;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Properties;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class MetaFaturamentoView : DevExpress.XtraBars.Ribbon.RibbonForm, IMetaFaturamentoView, IViewBase
    {
        #region LoadMetasFaturamento
                    
        /// <summary>
        /// Binds the days, then restores the focused day. SelececionarDia casts DataSource to
        /// List&lt;DiaProjecaoViewModel&gt;, so when the grid has rows, metas must be that list
        /// type. SelecionouDiaEvent is invoked without a null check and fires only when row handle
        /// 0 is valid, so it needs a subscriber whenever days exist.
        /// </summary>
        public void CarregarDia(IEnumerable<DiaProjecaoViewModel> metas)
        {
            DiasGridControl.DataSource = metas;
            DiasGridControl.RefreshDataSource();

            #region Trava do Select

            // Provides a default of the first day. SelececionarDia then replaces it when a day
            // matching _diaAlterado exists.
            this.DiaSelecionado = metas.FirstOrDefault();
            SelececionarDia();

            if (DiasGridView.IsValidRowHandle(0))
                this.SelecionouDiaEvent.Invoke(null, null);

            #endregion
        }

        public void CarregarDetalhesDia(IEnumerable<DetalhamentoProjecaoViewModel> detalhes)
        {
            DiaDetalhesGridControl.DataSource = detalhes;
            DiaDetalhesGridControl.RefreshDataSource();
        }

        public void DiaGridViewShowLoading()
        {
            // Both grids are disabled together so the selection cannot change while new data
            // loads.
            DiasGridControl.Enabled = false;
            DiasGridControl.RefreshDataSource();
            
            DiaDetalhesGridControl.Enabled = false;
            DiaDetalhesGridControl.RefreshDataSource();

            DiasGridView.ShowLoadingPanel();
            DiaDetalhesGridView.ShowLoadingPanel();
        }

        public void DiaGridViewHideLoading()
        {
            DiasGridControl.Enabled = true;
            DiaDetalhesGridControl.Enabled = true;
            DiasGridView.HideLoadingPanel();
            DiaDetalhesGridView.HideLoadingPanel();
        }

        public void FuncionarioGridViewShowLoading()
        {
            FuncionariosGridControl.RefreshDataSource();
            FuncionariosGridView.ShowLoadingPanel();
            FuncionariosGridControl.Enabled = false;

            FuncionarioDetalhesGridView.ShowLoadingPanel();
            FuncionarioDetalhesGridControl.Enabled = false;
        }

        public void FuncionarioViewHideLoading()
        {
            FuncionariosGridControl.Enabled = true;
            FuncionariosGridView.HideLoadingPanel();
            FuncionarioDetalhesGridView.HideLoadingPanel();
            FuncionarioDetalhesGridControl.Enabled = true;
        }
        
        public void ShowAwait()
        {
            // The overlay covers only MetasPanel. EmCarregamento marks the load so other handlers
            // on the form can tell one is in progress.
            _overlayHandle = SplashScreenManager.ShowOverlayForm(MetasPanel, _overlayWindowOptions);
            EmCarregamento = true;
        }

        public void CloseAwait()
        {
            // The flag is cleared before the events are raised, so their handlers already see the
            // load as finished. Both events are invoked without null checks, and the overlay
            // closes only after they return.
            EmCarregamento = false;
            SelecionouPeriodoEvent.Invoke(null, null);
            SelecionouFuncionarioEvent.Invoke(null, null);
            _overlayHandle?.Close();
        }

        #endregion
        
        #region Métodos Auxiliares

        /// <summary>
        /// Refocuses the employee whose id is in _funcionarioIdAlterado. For example, with a data
        /// source of ids [5, 9] and a remembered id of 9, FindIndex returns 1, and GetRowHandle
        /// turns that list index into the grid's handle, which can differ once the grid is sorted
        /// or filtered. When the id is not found, the currently focused row is taken instead and
        /// its id is remembered, or 0 when no row is focused.
        /// </summary>
        private void SelecionarFuncionarioGrid()
        {
            if (FuncionariosGridView.RowCount == 0)
                return;

            var index = ((List<FuncionarioProjecaoViewModel>) FuncionariosGridControl.DataSource).FindIndex(f => f.FuncionarioId == this._funcionarioIdAlterado);

            if (index < 0)
            {
                this.FuncionarioSelecionado =
                    (FuncionarioProjecaoViewModel) FuncionariosGridView.GetRow(
                        FuncionariosGridView.FocusedRowHandle);

                this._funcionarioIdAlterado = FuncionarioSelecionado != null ? FuncionarioSelecionado.FuncionarioId : 0;
                
                return;
            }

            int performGridRowHandle = FuncionariosGridView.GetRowHandle(index);

            FuncionariosGridView.FocusedRowHandle = performGridRowHandle;

            this.FuncionarioSelecionado =
                (FuncionarioProjecaoViewModel) FuncionariosGridView.GetRow(performGridRowHandle);
        }

        private void SelececionarDia()
        {
            if (DiasGridView.RowCount == 0)
                return;

            // Same matching as for employees, but by Dia. The fallback also refreshes
            // _funcionarioIdAlterado from the current employee and remembers the focused day.
            var index = ((List<DiaProjecaoViewModel>) DiasGridControl.DataSource).FindIndex(f => f.Dia == this._diaAlterado);

            if (index < 0)
            {
                this.DiaSelecionado =
                    (DiaProjecaoViewModel) DiasGridView.GetRow(
                        DiasGridView.FocusedRowHandle);

                this._funcionarioIdAlterado = FuncionarioSelecionado != null ? FuncionarioSelecionado.FuncionarioId : 0;
                this._diaAlterado = DiaSelecionado.Dia;

                return;
            }

            int performGridRowHandle = DiasGridView.GetRowHandle(index);

            DiasGridView.FocusedRowHandle = performGridRowHandle;

            this.DiaSelecionado =
                (DiaProjecaoViewModel) DiasGridView.GetRow(performGridRowHandle);
        }

        #endregion

        #region Limpar Painéis

        /// <summary>
        /// Resets every selection property and the title, then unbinds each GridControl that
        /// GetChild returns from MetasPanel. The refresh is needed so each emptied grid repaints
        /// without rows.
        /// </summary>
        public void LimparPaineis()
        {
            this.Metas = null;
            this.MetaSelecionada = null;

            this.FilialSelecionada = null;
            this.MesSelecionado = null;
            this.PeriodoSelecionado = null;

            this.FuncionarioSelecionado = null;
            this.DiaSelecionado = null;

            this.Text = "Metas de faturamento";
            
            foreach (var grid in this.MetasPanel.GetChild().OfType<DevExpress.XtraGrid.GridControl>())
            {
                grid.DataSource = null;
                grid.RefreshDataSource();
            }
        }

        #endregion

        #region Permissões

        public void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario)
        {
            // An untagged ribbon item is always hidden. A tagged item is shown only if a
            // permission Nome equals the upper-cased tag exactly; Nome itself is not upper-cased.
            foreach (DevExpress.XtraBars.BarItem item in Ribbon.Manager.Items)
            {
                if (item.Tag == null)
                    item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                else
                {
                    var nomePermissao = item.Tag.ToString();
                    var temPermissao = permissoesDoUsuario.Any(p => p.Nome == nomePermissao.ToUpper());
                    item.Visibility = temPermissao ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

            foreach (DevExpress.XtraBars.BarItem item in OpcoesPopupMenu.Manager.Items)
            {
                if (item.Tag == null)
                    item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                else
                {
                    // Popup tags may hold several names separated by '|', and any one of them is
                    // enough. For example, "editar|excluir" becomes ["EDITAR", "EXCLUIR"], and the
                    // item is shown if the user has either.
                    var nomePermissao = item.Tag.ToString().ToUpper().Split('|');
                    var temPermissao = permissoesDoUsuario.Any(p => nomePermissao.Contains(p.Nome));
                    item.Visibility = temPermissao ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        #endregion

        #region Visão

        public void AtualizarGrids()
        {
            // Repaints the grids under MetasPanel from their current data sources without
            // rebinding them.
            foreach (var grid in this.MetasPanel.GetChild().OfType<DevExpress.XtraGrid.GridControl>())
            {
                grid.RefreshDataSource();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
