/*
 * Turns the dialog's button clicks and grid edits into events, and takes the presenter's answers
 * through the load and clear methods. After each cell edit both grids are refreshed, so values
 * recomputed in the bound objects reach the screen. The agrupamento grid's total growth percentage
 * is computed here from the AgrupamentoProdutos list. A wait overlay covers the form between
 * ShowAwait and CloseAwait.
 */
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using GestaoMetas.Models.Definicao.Projecao;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class AlterarPorDesempenhoFuncionarioVendasView : DevExpress.XtraEditors.XtraForm, IAlterarPorDesempenhoFuncionarioVendasView
    {
        /// <summary>
        /// Built once in the constructor and reused by every ShowAwait; an opacity of 100/255 is
        /// about 39%.
        /// </summary>
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;


        #region EventHandlers

        public event EventHandler SalvarClickEvent;
        public event EventHandler ObterVendasEvent;
        public event EventHandler SelecionouAgrupamentoEvent;
        public event EventHandler AlterouPercentualAgrupamentoEvent;
        public event EventHandler AlterouValorAgrupamentoMetaEvent;
        public event EventHandler AlterouValorMetaFuncionarioEvent;
        public event EventHandler AlterouPercentualMetaFuncionarioEvent;

        #endregion

        public AlterarPorDesempenhoFuncionarioVendasView()
        {
            InitializeComponent();
            _overlayWindowOptions = new OverlayWindowOptions { Opacity = 100 / 255d, AnimationType = WaitAnimationType.Image, ImageSize = new System.Drawing.Size(50, 50) };
            // Runs after InitializeComponent because the handlers attach to controls that it
            // creates.
            MapearEventos();
        }


        private void MapearEventos()
        {
            SalvarButtonItem.ItemClick += (s, e) => { SalvarClickEvent?.Invoke(s, e); };
            // Cancel closes the form directly and raises no event.
            CancelarButtonItem.ItemClick += (s, e) => { Close(); };
            ObterVendasSimpleButton.Click += (s, e) => { ObterVendasEvent?.Invoke(s, e); };
            AgrupamentosGridView.FocusedRowChanged += AgrupamentosGridView_FocusedRowChanged;
            AgrupamentosGridView.CellValueChanging += AgrupamentosGridView_CellValueChanging;
            AgrupamentosGridView.CustomSummaryCalculate += AgrupamentosGridView_CustomSummaryCalculate;
            FuncionarioGridView.CellValueChanging += FuncionarioGridView_CellValueChanging;
        }

        /// <summary>
        /// Fills the custom total summary, which the designer sets only on the growth column; group
        /// summaries fall through untouched. Only the Finalize pass works, over the
        /// AgrupamentoProdutos list rather than the grid rows: (meta - projected) * 100 /
        /// projected. For example, projected 2,000 and meta 2,300 give 15.
        /// </summary>
        private void AgrupamentosGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (!e.IsTotalSummary)
                return;

            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                var agrupamentos = AgrupamentoProdutos.Select(n => n.Registro);
                var valorVendaProjetada = agrupamentos.Sum(n => n.VendaProjetada);
                var valorMeta = agrupamentos.Sum(n => n.ValorMeta);

                // With no projected sales the total shows 0 instead of dividing by zero.
                if (valorVendaProjetada == 0)
                {
                    e.TotalValue = 0;
                    return;
                }
                var total = ((valorMeta - valorVendaProjetada) * 100) / valorVendaProjetada;
                e.TotalValue = total;
            }
        }

        /// <summary>
        /// In this grid only the % Venda and Meta R$ columns are editable. Each edit raises its own
        /// event with the arguments, whose Value holds the value being typed.
        /// </summary>
        private void FuncionarioGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Registro.MetaFuncionario")
            {
                AlterouValorMetaFuncionarioEvent.Invoke(sender, e);
            }

            if (e.Column.FieldName == "Registro.PercentualVenda")
            {
                AlterouPercentualMetaFuncionarioEvent.Invoke(sender, e);
            }
            AgrupamentosGridControl.RefreshDataSource();
            FuncionarioGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Does the same as the employee handler, for the editable Crescimento % and Meta R$
        /// columns.
        /// </summary>
        private void AgrupamentosGridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Registro.CrescimentoPercentual")
            {
                AlterouPercentualAgrupamentoEvent.Invoke(sender, e);
            }

            if (e.Column.FieldName == "Registro.ValorMeta")
            {
                AlterouValorAgrupamentoMetaEvent.Invoke(sender, e);
            }
            AgrupamentosGridControl.RefreshDataSource();
            FuncionarioGridControl.RefreshDataSource();
        }

        private void AgrupamentosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelecionouAgrupamentoEvent.Invoke(sender, e);
        }

        /// <summary>
        /// Stores the list before binding it, because the custom total summary reads
        /// AgrupamentoProdutos.
        /// </summary>
        public void CarregarGridAgrupamento(List<Selecionavel<ProjecaoMetaAgrupamentoViewModel>> agrupamentoProdutos)
        {
            AgrupamentoProdutos = agrupamentoProdutos;
            AgrupamentosGridControl.DataSource = AgrupamentoProdutos;
            FuncionarioGridView.BestFitColumns();
        }

        public void CarregarGridFuncionario(List<Selecionavel<ValorVendaFuncionarioViewModel>> funcionarios)
        {
            // Needs a focused agrupamento row, whose AgrupamentoProduto fills the label above the
            // employee grid.
            AgrupamentoProdutoLabelControl.Text = "Agrupamento Selecionado : " + AgrupamentoProdutoSelecionado.AgrupamentoProduto;
            Funcionarios = funcionarios;
            FuncionarioGridControl.DataSource = Funcionarios;
            FuncionarioGridView.BestFitColumns();
        }

        public void LimparGrids()
        {
            // Unbinds both grids; the AgrupamentoProdutos and Funcionarios lists keep their last
            // values.
            FuncionarioGridControl.DataSource = null;
            AgrupamentosGridControl.DataSource = null;
        }

        public void ShowAwait()
        {
            _overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            // Does nothing if ShowAwait has never run.
            if (_overlayHandle == null)
                return;
            _overlayHandle.Close();
        }
    }
}
