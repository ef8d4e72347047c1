/*
 * Shows premiação rows in a master grid where each row expands to an embedded detail grid, and
 * passes the three Premiações menu clicks out as events for other code to handle. Rows arrive
 * through CarregarGridComissoes, and each row's detail comes from its own Detalhes list through
 * the master-row events. Print and export act on the master view, and ShowAwait and CloseAwait
 * show and remove a wait overlay. Toolbar items start hidden and become visible only when
 * CarregarPermissoesDoUsuario receives a permission whose name matches the item's Tag.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Pagamentos
{
    public partial class PagamentoView : XtraForm, IPagamentoView
    {               
        /// <summary>
        /// Each event is raised from the matching Premiações submenu button, with the clicked bar
        /// item as sender and its ItemClickEventArgs passed on unchanged.
        /// </summary>
        public event System.EventHandler RealizarFechamentoClickEvent;
        public event System.EventHandler ObterComissoesClickEvent;
        public event System.EventHandler EstornarComissoesClickEvent;

        #region aguardar
        /// <summary>
        /// The options are built once in the constructor and reused by every ShowAwait. The handle
        /// keeps the overlay most recently shown so that CloseAwait can close it.
        /// </summary>
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;
        #endregion

        public PagamentoView()
        {
            InitializeComponent();
            // An empty list matches no Tag, so this hides every bar item until permissions are
            // loaded.
            this.CarregarPermissoesDoUsuario(new List<PermissaoViewModel>());

            this.FechamentoBarButton.ItemClick += delegate (object s, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                RealizarFechamentoClickEvent.Invoke(s, e);
            };

            this.ObterObterPremiacoesBarButton.ItemClick += delegate (object s, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                ObterComissoesClickEvent.Invoke(s, e);
            };

            this.EstornarPremiacoesBarButton.ItemClick += delegate (object s, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                EstornarComissoesClickEvent.Invoke(s, e);
            };

            // 100 divided by 255 gives about 0.392. It is passed as the fifth argument, and every
            // other argument is left null.
            double? opacity = ((double?)(100.0 / (double?)255));
            _overlayWindowOptions = new OverlayWindowOptions(null, null, null, null, opacity, null, null, null, null, null, null, null, null, null, null);

            #region grid
            this._overlayWindowOptions.AnimationType = WaitAnimationType.Line;
            this._overlayWindowOptions.ImageSize = new System.Drawing.Size(50, 50);
            this.ExportarPdfBarButton.ItemClick += PdfBarButton_ItemClick;
            this.ExportarExcelBarButton.ItemClick += ExportarExcelBarButton_ItemClick;
            this.ExportarCsvBarButton.ItemClick += ExportarCsvBarButton_ItemClick;
            this.ImprimirBarButton.ItemClick += ImprimirBarButton_ItemClick;
            this.PagamentosGridView.PrintInitialize += PagamentosGridView_PrintInitialize;
            this.PagamentosGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.PagamentosGridView_MasterRowGetLevelDefaultView);
            this.PagamentosGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.PagamentosGridView_MasterRowGetChildList);
            this.PagamentosGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.PagamentosGridView_MasterRowGetRelationName);
            this.PagamentosGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.PagamentosGridView_MasterRowGetRelationCount);
            this.PagamentosGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.PagamentosGridView_MasterRowEmpty);

            // The detail view is sorted by the hidden Ordem column, looked up by field name, so
            // detail rows appear in ascending Ordem order. The designer turns off user sorting in
            // that view, so this is the only ordering. Renaming the field breaks this lookup.
            this.DetalheMetaFautramentoGridView.ClearSorting();
            this.DetalheMetaFautramentoGridView.Columns["Ordem"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            #endregion

            this.AdicinarRepositoryItemImageComboBox();
        }

        /// <summary>
        /// The Status column shows an image instead of text. "PREVISAO", "PAGAMENTO" and "BONUS"
        /// map to images 0, 1 and 2 of svgImageCollection1, in the order the designer adds them.
        /// Clearing the buttons removes the dropdown, and editing is turned off. Any other status
        /// value matches no item.
        /// </summary>
        private void AdicinarRepositoryItemImageComboBox()
        {
            var repositoryItem = new RepositoryItemImageComboBox();
            this.PagamentosGridControl.RepositoryItems.Add(repositoryItem);
            this.StatusGridColumn.ColumnEdit = repositoryItem;           
            repositoryItem.Buttons.Clear();
            this.StatusGridColumn.OptionsColumn.AllowEdit = false;
            repositoryItem.SmallImages = this.svgImageCollection1;
            repositoryItem.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;

            repositoryItem.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]{
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PREVISAO", "PREVISAO", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PAGAMENTO", "PAGAMENTO", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BONUS", "BONUS", 2)});
        }

        #region GridView

        /// <summary>
        /// A master row with an empty Detalhes list is reported as empty, so it shows no expand
        /// control. The cast assumes the data source holds PremiacaoViewModel items.
        /// </summary>
        private void PagamentosGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var row = (PremiacaoViewModel)this.PagamentosGridView.GetRow(e.RowHandle);
            e.IsEmpty = !row.Detalhes.Any();
        }

        /// <summary>
        /// Each master row has exactly one relation. Its name must equal the RelationName of the
        /// level node set in the designer, so the detail view template is applied.
        /// </summary>
        private void PagamentosGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void PagamentosGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "DetalheMetaFaturamento";
        }

        /// <summary>
        /// The row's own Detalhes collection becomes the data source of its expanded detail grid.
        /// </summary>
        private void PagamentosGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var row = (PremiacaoViewModel)this.PagamentosGridView.GetRow(e.RowHandle);
            e.ChildList = row.Detalhes;
        }

        private void PagamentosGridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = this.DetalheMetaFautramentoGridView;
        }

        /// <summary>
        /// Before the view is printed, the page is set to landscape with all four margins at 4.
        /// </summary>
        private void PagamentosGridView_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            var printingSystem = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            printingSystem.PageSettings.Landscape = true;
            printingSystem.PageMargins.Bottom = 4;
            printingSystem.PageMargins.Left = 4;
            printingSystem.PageMargins.Right = 4;
            printingSystem.PageMargins.Top = 4;
        }

        private void ImprimirBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PagamentosGridView.ShowPrintPreview();
        }

        /// <summary>
        /// ObterNomeArquivo returns an empty string when the dialog is cancelled, so the check
        /// skips the export. The same applies to the xlsx and pdf handlers.
        /// </summary>
        private void ExportarCsvBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = this.ObterNomeArquivo("csv");

            if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(fileName))
                this.PagamentosGridView.ExportToCsv(fileName);
        }

        private void ExportarExcelBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = this.ObterNomeArquivo("xlsx");

            if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(fileName))
                this.PagamentosGridView.ExportToXlsx(fileName);
        }

        private void PdfBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = this.ObterNomeArquivo("pdf");

            if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(fileName))
                this.PagamentosGridView.ExportToPdf(fileName);
        }

        /// <summary>
        /// For "csv" the filter becomes "csv|*.csv". Only Cancel yields an empty string; any other
        /// dialog result returns FileName.
        /// </summary>
        private string ObterNomeArquivo(string extension)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = $"{extension}|*.{extension}";
            saveFileDialog.Title = "Exportar arquivo de comissões.";
            var result = saveFileDialog.ShowDialog();
            if (result == DialogResult.Cancel) return "";

            return saveFileDialog.FileName;
        }
        #endregion

        /// <summary>
        /// RefreshDataSource makes the grid read the rows again, even when the same collection is
        /// assigned a second time.
        /// </summary>
        public void CarregarGridComissoes(IEnumerable<PremiacaoViewModel> comissoes)
        {
            this.PagamentosGridControl.DataSource = comissoes;
            this.PagamentosGridControl.RefreshDataSource();
        }

        #region Aguardar
        /// <summary>
        /// Each call replaces the stored handle, so CloseAwait closes only the latest overlay and
        /// needs ShowAwait to have run first.
        /// </summary>
        public void ShowAwait()
        {            
            _overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        }
        public void CloseAwait()
        {
            _overlayHandle.Close();
        }
        #endregion

        #region Premissões

        /// <summary>
        /// Every item of the bar manager is checked, including submenus. An item is shown only if
        /// some permission's Nome equals its Tag in upper case. Nome is compared as stored and is
        /// not upper-cased, so only upper-case names match. For example, "Fechar períodos" sits
        /// under the Premiações submenu, which is tagged EXIBIR_PAGAMENTO_COMISSAO. Without that
        /// permission the submenu is hidden, so "Fechar períodos" cannot be reached even when
        /// REALIZAR_FECHAMENTO_PERIODO is granted.
        /// </summary>
        public void CarregarPermissoesDoUsuario(IEnumerable<PermissaoViewModel> permissoesDoUsuario)
        {
            foreach (DevExpress.XtraBars.BarItem item in this.OpcoesBar.Manager.Items)
                if (item.Tag is null) item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                else
                {
                    var permissao = item.Tag.ToString();
                    bool existePermissao = permissoesDoUsuario.Any(p => p.Nome == permissao.ToUpper());

                    item.Visibility = existePermissao
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
                }
        }
        #endregion
    }
}
