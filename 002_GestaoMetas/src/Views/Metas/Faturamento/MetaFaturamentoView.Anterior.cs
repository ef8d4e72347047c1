/*
 * A ribbon form part that turns control events into the view's own events, so that whoever
 * subscribes gets user actions without touching the controls. Ribbon clicks and grid focused-row
 * changes pass their sender and arguments along unchanged. GotFocus handlers reuse the matching
 * focused-row handler with null arguments. VisibleChanged handlers raise ExibirVendasEvent with
 * the year read from acompanhamentoVendaUserControl. Changes to the detail fields, filters and
 * popup menus all lead to SelecionarDetalhe with null arguments.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.DTO.Contracts;
using GestaoMetas.Util.ExceptionHelper;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GestaoMetas.DTO.Contracts.MetaFaturamentoDetalhe;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using DevExpress.Dashboard.Model;
using GestaoMetas.Util;
using GestaoMetas.Util.Enuns;
using GestaoMetas.Views.Metas.Faturamento.AlterarMetaPeriodoEspecifico;
using DevExpress.XtraLayout;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using GestaoMetas.DTO.Contracts.Produto;
using GestaoMetas.DTO.Contracts.Produto.Novo;
using GestaoMetas.DTO.Contracts.Funcionario;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class MetaFaturamentoView : RibbonForm, IMetaFaturamentoView, IViewBase
    {
        /// <summary>
        /// Its AnoSelecionado is the value sent as the second argument of ExibirVendasEvent by
        /// every VisibleChanged handler, so it must be assigned before any of those panels changes
        /// visibility.
        /// </summary>
        private AcompanhamentoVendaUserControl acompanhamentoVendaUserControl;

        #region Propriedades
        /// <summary>
        /// The explicit interface property reads and writes the form's own Name; because an
        /// explicit member can only be reached through the interface, this.Name here resolves to
        /// the Control property and does not recurse.
        /// </summary>
        string IViewBase.Name
        {
            get
            {
                return this.Name;
            }

            set
            {
                this.Name = value;
            }
        }
        #endregion

        #region Metodos IViewBase
        /// <summary>
        /// this.Show() resolves to Form.Show rather than back to this explicit IViewBase.Show, so
        /// the call simply displays the form without looping.
        /// </summary>
        void IViewBase.Show()
        {
             this.Show();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Each ribbon click handler raises its event with the original sender and
        /// ItemClickEventArgs, so subscribers can tell which bar item was clicked.
        /// </summary>
        private void NovaMetaClick(object sender, ItemClickEventArgs e)
        {
            NovaMetaEvent.Invoke(sender, e);
        }

        private void CarregarMetaClick(object sender, ItemClickEventArgs e)
        {
            CarregarMetaEvent.Invoke(sender, e);
        }

        private void AdicionarFilialIvent(object sender, ItemClickEventArgs e)
        {
            AdicionarFilialEvent.Invoke(sender, e);
        }

        private void AdcionarAgrupamentoProduto(object sender, ItemClickEventArgs e)
        {
            AdicionarAgrupamentoProdutoEvent.Invoke(sender, e);
        }

        private void RemoverAgrupamentoProduto(object sender, ItemClickEventArgs e)
        {
            RemoverAgrupamentoProdutoEvent.Invoke(sender, e);
        }

        /// <summary>
        /// The FocusedRowChangedEventArgs from the years grid goes out as is, so subscribers can
        /// read the previous and new row handles.
        /// </summary>
        private void AnosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouAnoEvent.Invoke(sender, e); 
        }

        /// <summary>
        /// Showing or hiding the branch panel raises ExibirVendasEvent with the selected year in
        /// place of EventArgs, so the second argument is that year and not event data.
        /// </summary>
        private void FilialLayoutControlItem_VisibleChanged(object sender, EventArgs e)
        {
            ExibirVendasEvent.Invoke(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        /// <summary>
        /// Getting focus reuses the focused-row path with null arguments, so subscribers to
        /// SelecionouFilialEvent must accept null and read the current row from the grid
        /// themselves.
        /// </summary>
        private void FiliaisTela_GotFocus(object sender, EventArgs e)
        {
            FiliaisGridView_FocusedRowChanged(sender, null);
        }

        private void FiliaisGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouFilialEvent.Invoke(sender, e);
        }

        private void MesesTela_VisibleChanged(object sender, EventArgs e)
        {
            ExibirVendasEvent.Invoke(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        /// <summary>
        /// Same focus-to-selection pattern as the branches screen: SelecionouMesesEvent receives
        /// null arguments on focus.
        /// </summary>
        private void MesesTela_GotFocus(object sender, EventArgs e)
        {
            MesesGridView_FocusedRowChanged(sender, null);
        }

        private void MesesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouMesesEvent.Invoke(sender, e);
        }

        private void PeriodosTela_VisibleChanged(object sender, EventArgs e)
        {
            ExibirVendasEvent.Invoke(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        private void PeriodosTela_GotFocus(object sender, EventArgs e)
        {
            PeriodosGridView_FocusedRowChanged(sender, null);
        }

        private void PeriodosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouPeriodoEvent.Invoke(sender, e);
        }

        private void FuncionarioTela_VisibleChanged(object sender, EventArgs e)
        {
            ExibirVendasEvent.Invoke(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        /// <summary>
        /// Focusing the employee screen raises SelecionouFuncionarioEvent with null arguments, just
        /// as the other screens do.
        /// </summary>
        private void FuncionarioTela_GotFocus(object sender, EventArgs e)
        {
            FuncionariosGridView_FocusedRowChanged(sender, null);
        }

        private void FuncionariosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouFuncionarioEvent.Invoke(sender, e);
        }

        private void DiaTela_VisibleChanged(object sender, EventArgs e)
        {
            ExibirVendasEvent.Invoke(sender, acompanhamentoVendaUserControl.AnoSelecionado);
        }

        private void DiaTela_GotFocus(object sender, EventArgs e)
        {
            DiasGridView_FocusedRowChanged(sender, null);
        }

        private void DiasGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouDiaEvent.Invoke(sender, e);
        }

        /// <summary>
        /// The four meta-changing buttons below each raise a separate event, so each change mode
        /// can be handled on its own.
        /// </summary>
        private void RedefinirMetaClick(object sender, ItemClickEventArgs e)
        {
            RedefinirMetaEvent.Invoke(sender, e);
        }

        private void AlterarMetaPeriodoEspecifico_Click(object sender, ItemClickEventArgs e)
        {
            AlterarMetaPeriodoEspecificoClickEvent.Invoke(sender, e);
        }

        private void AlterarMetaManualmente_Click(object sender, ItemClickEventArgs e)
        {
            AlterarMetaManualmenteClickEvent.Invoke(sender, e);
        }

        private void AlterarMetaPeriodoAnoAnterior_Click(object sender, ItemClickEventArgs e)
        {
            AlterarMetaPeriodoAnoAnteriorClickEvent.Invoke(sender, e);
        }

        private void AlterarMetaPorDesempenho_Click(object sender, ItemClickEventArgs e)
        {
            AlterarMetaPorDesempenhoClickEvent.Invoke(sender, e);
        }

        /// <summary>
        /// Every handler from here to the end ignores its EventArgs and calls SelecionarDetalhe
        /// with null, so field edits, filter editors and popup menus all trigger the same detail
        /// selection.
        /// </summary>
        private void CamposDetalheChanged(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }

        private void CanaisGridView_FilterEditorShown(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }

        private void LayoutView1_PopupMenuShowing(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }

        private void UnidadesNegocioGridView_FilterEditorShown(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }

        private void LayoutView2_PopupMenuShowing(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }

        /// <summary>
        /// Changing the detail filter follows the same route, with the sender kept and the
        /// arguments set to null.
        /// </summary>
        private void FiltroDetalheChanged(object sender, EventArgs e)
        {
            SelecionarDetalhe(sender, null);
        }
        #endregion
    }
}
