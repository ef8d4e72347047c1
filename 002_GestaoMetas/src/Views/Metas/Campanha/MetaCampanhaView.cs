/*
 * Shows campaign goals in a master grid, with an embedded detail grid of per-employee results
 * under each row, and turns toolbar clicks into events for whoever subscribes. The constructor
 * disables the toolbar, and nothing here re-enables it except AguardandoResposta(false). The first
 * load is triggered by the form's Shown event, which raises the same refresh event as the
 * Atualizar button. The detail level is supplied row by row through the MasterRow* handlers, and
 * PopularGrid binds the data that those handlers read.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestaoMetas.Models.Definicao.Campanha;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Campanha
{
    public partial class MetaCampanhaView : XtraForm, IMetaCampanhaView, IViewBase
    {
        public event EventHandler AtualizarClickEvent;
        public event EventHandler EditarClickEvent;
        public event EventHandler ExcluirClickEvent;
        public event EventHandler ImprimirClickEvent;
        public event EventHandler FiltrarClickEvent;
        public event EventHandler ClonarMetaClickEvent;
        public event EventHandler NovaMetaUnidadesVendidasClickEvent;
        public event EventHandler NovaMetaUnidadesVendaClickEvent;
        public event EventHandler NovaMetaVendasProdutosVencendoClickEvent;
        public event EventHandler NovaMetaRupturaClickEvent;
        public event EventHandler NovaMetaMediaUnidadesVendidasClickEvent;
        public event EventHandler NovaMetaLucroBrutoClickevent;

        public IEnumerable<MetaCampanhaViewModel> MetasCampanha { get; set; }

        /// <summary>
        /// Reads the focused row of the master view only and casts it to the view model; rows
        /// focused inside an expanded detail grid are not returned here.
        /// </summary>
        public MetaCampanhaViewModel MetaSelecionada => (MetaCampanhaViewModel)this.MetasCampanhaGridView.GetFocusedRow();

        public MetaCampanhaView()
        {
            InitializeComponent();
            // Runs before the handlers are attached, so every bar item starts disabled until a
            // caller signals that loading has finished.
            ToolbarEnabled(false);
            MapearEventos();
        }

        private void MapearEventos()
        {
            // Loading on Shown means the refresh runs once the form is visible, so the loading
            // panel from AguardandoResposta can be seen. The form is passed as sender.
            this.Shown += (s, e) =>
            {
                AtualizarClickEvent?.Invoke(s, e);
            };

            AtualizarBarButtonItem.ItemClick += (s, e) =>
            {
                AtualizarClickEvent?.Invoke(s, e);
            };

            EditarBarButtonItem.ItemClick += (s, e) =>
            {
                EditarClickEvent?.Invoke(s, e);
            };

            ExcluirBarButtonItem.ItemClick += (s, e) =>
            {
                ExcluirClickEvent?.Invoke(s, e);
            };

            ImprimirBarButtonItem.ItemClick += (s, e) =>
            {
                ImprimirClickEvent?.Invoke(s, e);
            };

            FiltroBarButtonItem.ItemClick += (s, e) =>
            {
                FiltrarClickEvent?.Invoke(s, e);
            };

            ClonarMetaButtonItem.ItemClick += (s, e) =>
            {
                ClonarMetaClickEvent?.Invoke(s, e);
            };

            NovaVendasProdutosVencendoBarButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaVendasProdutosVencendoClickEvent?.Invoke(s, e);
            };

            NovaRupturaBarButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaRupturaClickEvent?.Invoke(s, e);
            };

            // The "Ticket Médio" item raises NovaMetaUnidadesVendidasClickEvent, and the "Unidades
            // vendidas" item raises NovaMetaUnidadesVendaClickEvent; subscribers must follow this
            // pairing.
            NovaTicketMedioBarButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaUnidadesVendidasClickEvent?.Invoke(s, e);
            };

            NovaUnidadeVendidasBarButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaUnidadesVendaClickEvent?.Invoke(s, e);
            };

            NovaMetaMediaUnidadesVendidasButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaMediaUnidadesVendidasClickEvent?.Invoke(s, e);
            };

            NovaMetaLucroBrutoBarButtonItem.ItemClick += (s, e) =>
            {
                NovaMetaLucroBrutoClickevent?.Invoke(s, e);
            };

            // Together these handlers define the detail level at run time: one relation per row,
            // named as in the designer, filled from the row's Funcionarios and shown with
            // ResultadoCampanhaGridView.
            this.MetasCampanhaGridView.DoubleClick += MetasCampanhaGridView_DoubleClick;
            this.MetasCampanhaGridView.MasterRowGetLevelDefaultView += MetasCampanhaGridView_MasterRowGetLevelDefaultView;
            this.MetasCampanhaGridView.MasterRowGetChildList += MetasCampanhaGridView_MasterRowGetChildList;
            this.MetasCampanhaGridView.MasterRowGetRelationName += MetasCampanhaGridView_MasterRowGetRelationName;
            this.MetasCampanhaGridView.MasterRowGetRelationCount += MetasCampanhaGridView_MasterRowGetRelationCount;
            this.MetasCampanhaGridView.MasterRowEmpty += MetasCampanhaGridView_MasterRowEmpty;
            this.MetasCampanhaGridView.MasterRowExpanding += MetasCampanhaGridView_MasterRowExpanding;
        }

        private void MetasCampanhaGridView_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            var meta = (MetaCampanhaViewModel)MetasCampanhaGridView.GetRow(e.RowHandle);
            // The column belongs to the shared detail template, so the value set here carries over
            // until the next row is expanded. For example, expanding a RupturaEstoque row hides
            // Faturamento, and expanding any other type shows it again.
            FaturamentoGridColumn.Visible = meta.Tipo != TipoMetaCampanha.RupturaEstoque;
        }

        private void MetasCampanhaGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Every master row gets an expand button, even when its Funcionarios list is empty.
            e.IsEmpty = false;
        }

        private void MetasCampanhaGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void MetasCampanhaGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This must equal the designer's level RelationName "ResultadoCampanhas" so that the
            // level template applies.
            e.RelationName = nameof(MetaCampanhaViewModel.ResultadoCampanhas);
        }

        private void MetasCampanhaGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var meta = (MetaCampanhaViewModel)MetasCampanhaGridView.GetRow(e.RowHandle);
            // Funcionarios must be an IList at run time; otherwise this cast throws on expansion.
            e.ChildList = (System.Collections.IList)meta.Funcionarios;
        }

        private void MetasCampanhaGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = ResultadoCampanhaGridView;
        }

        private void MetasCampanhaGridView_DoubleClick(object sender, EventArgs e)
        {
            var mouseArgs = e as DXMouseEventArgs;
            GridView gridView = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(mouseArgs.Location);

            // Double-clicks on headers or empty space raise nothing; only clicks on a row open the
            // editor.
            if (!info.InRow && !info.InRowCell)
                return;

            var @event = gridView.GetRow(info.RowHandle);

            EditarClickEvent?.Invoke(sender, e);
        }

        private void ToolbarEnabled(Boolean ativado = true)
        {
            // Manager.Items holds every bar item, including the entries of the "Nova campanha"
            // submenu, so all of them toggle together.
            foreach (DevExpress.XtraBars.BarItem item in ToolBar.Manager.Items)
                item.Enabled = ativado;
        }

        /// <summary>
        /// Passing true disables the toolbar and shows the grid's loading panel, and passing false
        /// reverses both; calls are expected in pairs around each request.
        /// </summary>
        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            ToolbarEnabled(!estaAguardandoResposta);

            if (estaAguardandoResposta)
                MetasCampanhaGridView.ShowLoadingPanel();
            else
                MetasCampanhaGridView.HideLoadingPanel();
        }

        public void PopularGrid(IEnumerable<MetaCampanhaViewModel> campanhas)
        {
            // The collection is stored as passed and bound directly, so the grid and MetasCampanha
            // refer to the same sequence. Columns are best-fitted only after binding, because
            // their widths depend on the data.
            MetasCampanha = campanhas;
            MetasCampanhaGridControl.DataSource = MetasCampanha;
            MetasCampanhaGridView.BestFitColumns();
        }

        /// <summary>
        /// Explicit implementations route IViewBase callers to the form's own Name and Show.
        /// </summary>
        string IViewBase.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        void IViewBase.Show()
        {
            base.Show();
        }
    }
}
