namespace GestaoMetas.Views.Principal
{
    partial class PrincipalView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrincipalView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.TituloNotificacaoGridColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.DataNotificacaoGridColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.DescricaoNotificacaoGridColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.NotificacoesPopupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.NotificacoesGridControl = new DevExpress.XtraGrid.GridControl();
            this.NotificacoesTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.UsuarioBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.notificacoesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.notificacoesBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.RegistradoParaBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.UsuarioLogadoBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem2 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barMdiChildrenListItem3 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toastNotificationsManager = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.notificacaoBadge = new DevExpress.Utils.VisualEffects.Badge();
            this.adornerUIManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesPopupControlContainer)).BeginInit();
            this.NotificacoesPopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            this.SuspendLayout();
            // 
            // TituloNotificacaoGridColumn
            // 
            this.TituloNotificacaoGridColumn.Caption = "Título";
            this.TituloNotificacaoGridColumn.FieldName = "Caption";
            this.TituloNotificacaoGridColumn.Name = "TituloNotificacaoGridColumn";
            this.TituloNotificacaoGridColumn.Visible = true;
            this.TituloNotificacaoGridColumn.VisibleIndex = 0;
            // 
            // DataNotificacaoGridColumn
            // 
            this.DataNotificacaoGridColumn.Caption = "Data";
            this.DataNotificacaoGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.DataNotificacaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataNotificacaoGridColumn.FieldName = "Data";
            this.DataNotificacaoGridColumn.Name = "DataNotificacaoGridColumn";
            this.DataNotificacaoGridColumn.Visible = true;
            this.DataNotificacaoGridColumn.VisibleIndex = 1;
            // 
            // DescricaoNotificacaoGridColumn
            // 
            this.DescricaoNotificacaoGridColumn.Caption = "Descrição";
            this.DescricaoNotificacaoGridColumn.FieldName = "Descricao";
            this.DescricaoNotificacaoGridColumn.Name = "DescricaoNotificacaoGridColumn";
            this.DescricaoNotificacaoGridColumn.Visible = true;
            this.DescricaoNotificacaoGridColumn.VisibleIndex = 2;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "Registrado para:";
            this.barStaticItem2.Id = 5;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // NotificacoesPopupControlContainer
            // 
            this.NotificacoesPopupControlContainer.AlwaysScrollActiveControlIntoView = false;
            this.NotificacoesPopupControlContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NotificacoesPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NotificacoesPopupControlContainer.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.NotificacoesPopupControlContainer.Controls.Add(this.NotificacoesGridControl);
            this.NotificacoesPopupControlContainer.FireScrollEventOnMouseWheel = true;
            this.NotificacoesPopupControlContainer.FormMinimumSize = new System.Drawing.Size(0, 0);
            this.NotificacoesPopupControlContainer.Location = new System.Drawing.Point(443, 34);
            this.NotificacoesPopupControlContainer.MinimumSize = new System.Drawing.Size(300, 120);
            this.NotificacoesPopupControlContainer.Name = "NotificacoesPopupControlContainer";
            this.NotificacoesPopupControlContainer.Ribbon = this.ribbonControl;
            this.NotificacoesPopupControlContainer.Size = new System.Drawing.Size(300, 127);
            this.NotificacoesPopupControlContainer.TabIndex = 3;
            this.NotificacoesPopupControlContainer.Visible = false;
            // 
            // NotificacoesGridControl
            // 
            this.NotificacoesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotificacoesGridControl.Location = new System.Drawing.Point(0, 0);
            this.NotificacoesGridControl.MainView = this.NotificacoesTileView;
            this.NotificacoesGridControl.MenuManager = this.ribbonControl;
            this.NotificacoesGridControl.Name = "NotificacoesGridControl";
            this.NotificacoesGridControl.Size = new System.Drawing.Size(300, 127);
            this.NotificacoesGridControl.TabIndex = 0;
            this.NotificacoesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NotificacoesTileView});
            // 
            // NotificacoesTileView
            // 
            this.NotificacoesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TituloNotificacaoGridColumn,
            this.DataNotificacaoGridColumn,
            this.DescricaoNotificacaoGridColumn});
            this.NotificacoesTileView.GridControl = this.NotificacoesGridControl;
            this.NotificacoesTileView.Name = "NotificacoesTileView";
            this.NotificacoesTileView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.NotificacoesTileView.OptionsTiles.IndentBetweenGroups = 0;
            this.NotificacoesTileView.OptionsTiles.IndentBetweenItems = 0;
            this.NotificacoesTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.NotificacoesTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.NotificacoesTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.NotificacoesTileView.OptionsTiles.RowCount = 0;
            tableColumnDefinition1.Length.Value = 204D;
            tableColumnDefinition2.Length.Value = 20D;
            this.NotificacoesTileView.TileColumns.Add(tableColumnDefinition1);
            this.NotificacoesTileView.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 18D;
            tableRowDefinition2.AutoHeight = true;
            tableRowDefinition2.Length.Value = 66D;
            tableRowDefinition3.Length.Value = 20D;
            this.NotificacoesTileView.TileRows.Add(tableRowDefinition1);
            this.NotificacoesTileView.TileRows.Add(tableRowDefinition2);
            this.NotificacoesTileView.TileRows.Add(tableRowDefinition3);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.TituloNotificacaoGridColumn;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "TituloNotificacaoGridColumn";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.DataNotificacaoGridColumn;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 2;
            tileViewItemElement2.Text = "DataNotificacaoGridColumn";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement3.Column = this.DescricaoNotificacaoGridColumn;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "DescricaoNotificacaoGridColumn";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            this.NotificacoesTileView.TileTemplate.Add(tileViewItemElement1);
            this.NotificacoesTileView.TileTemplate.Add(tileViewItemElement2);
            this.NotificacoesTileView.TileTemplate.Add(tileViewItemElement3);
            // 
            // ribbonControl
            // 
            this.ribbonControl.CaptionBarItemLinks.Add(this.UsuarioBarSubItem);
            this.ribbonControl.CaptionBarItemLinks.Add(this.notificacoesBarButtonItem, false, "", "", true);
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.UsuarioBarSubItem,
            this.notificacoesBarButtonItem,
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.notificacoesBarSubItem,
            this.barStaticItem1,
            this.RegistradoParaBarStaticItem,
            this.barStaticItem3,
            this.UsuarioLogadoBarStaticItem,
            this.barStaticItem5,
            this.barButtonItem2,
            this.barEditItem1,
            this.barButtonGroup1,
            this.barHeaderItem1,
            this.barStaticItem4,
            this.barStaticItem6,
            this.barHeaderItem2,
            this.barSubItem1,
            this.barMdiChildrenListItem1,
            this.barLinkContainerItem1,
            this.barDockingMenuItem1,
            this.barLinkContainerItem2,
            this.barButtonItem4,
            this.barSubItem2,
            this.barMdiChildrenListItem2,
            this.barMdiChildrenListItem3,
            this.barEditItem2});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 33;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemPopupContainerEdit1});
            this.ribbonControl.Size = new System.Drawing.Size(998, 62);
            this.ribbonControl.StatusBar = this.ribbonStatusBar1;
            // 
            // UsuarioBarSubItem
            // 
            this.UsuarioBarSubItem.Caption = "Usuário Exemplo";
            this.UsuarioBarSubItem.Id = 2;
            this.UsuarioBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("UsuarioBarSubItem.ImageOptions.SvgImage")));
            this.UsuarioBarSubItem.Name = "UsuarioBarSubItem";
            this.UsuarioBarSubItem.ShowMenuCaption = true;
            // 
            // notificacoesBarButtonItem
            // 
            this.notificacoesBarButtonItem.ActAsDropDown = true;
            this.notificacoesBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.notificacoesBarButtonItem.Caption = "Notificações do Sistema";
            this.notificacoesBarButtonItem.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.notificacoesBarButtonItem.DropDownControl = this.NotificacoesPopupControlContainer;
            this.notificacoesBarButtonItem.Id = 23;
            this.notificacoesBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("notificacoesBarButtonItem.ImageOptions.SvgImage")));
            this.notificacoesBarButtonItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.notificacoesBarButtonItem.Name = "notificacoesBarButtonItem";
            // 
            // notificacoesBarSubItem
            // 
            this.notificacoesBarSubItem.Caption = "barSubItem1";
            this.notificacoesBarSubItem.Hint = "Notificações do Usuário";
            this.notificacoesBarSubItem.Id = 18;
            this.notificacoesBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("notificacoesBarSubItem.ImageOptions.SvgImage")));
            this.notificacoesBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barHeaderItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerItem2)});
            this.notificacoesBarSubItem.Name = "notificacoesBarSubItem";
            this.notificacoesBarSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Notificações do Sistema";
            this.barHeaderItem2.Id = 19;
            this.barHeaderItem2.MultiColumn = DevExpress.Utils.DefaultBoolean.True;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 25;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "Registrado para:";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.ShowImageInToolbar = false;
            // 
            // RegistradoParaBarStaticItem
            // 
            this.RegistradoParaBarStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RegistradoParaBarStaticItem.Caption = "Demo";
            this.RegistradoParaBarStaticItem.Id = 6;
            this.RegistradoParaBarStaticItem.Name = "RegistradoParaBarStaticItem";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Caption = "Usuário:";
            this.barStaticItem3.Id = 7;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // UsuarioLogadoBarStaticItem
            // 
            this.UsuarioLogadoBarStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.UsuarioLogadoBarStaticItem.Caption = "Demo";
            this.UsuarioLogadoBarStaticItem.Id = 8;
            this.UsuarioLogadoBarStaticItem.Name = "UsuarioLogadoBarStaticItem";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem5.Caption = "|";
            this.barStaticItem5.Id = 9;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Hint = "0";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            toolTipTitleItem1.Text = "0";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonItem2.SuperTip = superToolTip1;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem1.Id = 11;
            this.barEditItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditItem1.ImageOptions.SvgImage")));
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.ButtonGroupsLayout = DevExpress.XtraBars.ButtonGroupsLayout.TwoRows;
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 12;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 14;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "barStaticItem4";
            this.barStaticItem4.Id = 15;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Caption = "barStaticItem6";
            this.barStaticItem6.Id = 16;
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 20;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 21;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 22;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "Notificação";
            this.barDockingMenuItem1.Id = 24;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 28;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Id = 29;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barMdiChildrenListItem2
            // 
            this.barMdiChildrenListItem2.Caption = "barMdiChildrenListItem2";
            this.barMdiChildrenListItem2.Id = 30;
            this.barMdiChildrenListItem2.Name = "barMdiChildrenListItem2";
            this.barMdiChildrenListItem2.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barMdiChildrenListItem3
            // 
            this.barMdiChildrenListItem3.Caption = "barMdiChildrenListItem3";
            this.barMdiChildrenListItem3.Id = 31;
            this.barMdiChildrenListItem3.Name = "barMdiChildrenListItem3";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem2.Id = 32;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar1.ItemLinks.Add(this.UsuarioLogadoBarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.RegistradoParaBarStaticItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 577);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(998, 22);
            // 
            // toastNotificationsManager
            // 
            this.toastNotificationsManager.ApplicationIconPath = "./gestao_metas_logo.ico";
            this.toastNotificationsManager.ApplicationId = "{F12036C7-0DFF-4F1D-8C7A-CD08D242FBEE}";
            this.toastNotificationsManager.ApplicationName = "Gestão de Metas";
            this.toastNotificationsManager.ThrowOnErrors = DevExpress.Utils.DefaultBoolean.False;
            // 
            // notificacaoBadge
            // 
            this.notificacaoBadge.Properties.Location = System.Drawing.ContentAlignment.MiddleRight;
            this.notificacaoBadge.Properties.Offset = new System.Drawing.Point(-3, 0);
            this.notificacaoBadge.Properties.PaintStyle = DevExpress.Utils.VisualEffects.BadgePaintStyle.Information;
            this.notificacaoBadge.TargetElement = this.notificacoesBarButtonItem;
            this.notificacaoBadge.Visible = false;
            // 
            // adornerUIManager
            // 
            this.adornerUIManager.Elements.Add(this.notificacaoBadge);
            this.adornerUIManager.Owner = this;
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("calculationoptions", "image://svgimages/spreadsheet/calculationoptions.svg");
            this.svgImageCollection.Add("financial", "image://svgimages/spreadsheet/financial.svg");
            this.svgImageCollection.Add("chart", "image://svgimages/chart/chart.svg");
            this.svgImageCollection.Add("chartdatalabels_insideend", "image://svgimages/spreadsheet/chartdatalabels_insideend.svg");
            this.svgImageCollection.Add("newcustomer", "image://svgimages/outlook inspired/newcustomer.svg");
            this.svgImageCollection.Add("newproduct", "image://svgimages/outlook inspired/newproduct.svg");
            this.svgImageCollection.Add("adateoccuring", "image://svgimages/spreadsheet/adateoccuring.svg");
            this.svgImageCollection.Add("charttype_rangebar", "image://svgimages/chart/charttype_rangebar.svg");
            this.svgImageCollection.Add("travel_hotel", "image://svgimages/icon builder/travel_hotel.svg");
            this.svgImageCollection.Add("editrangepermission", "image://svgimages/richedit/editrangepermission.svg");
            this.svgImageCollection.Add("reviewers", "image://svgimages/richedit/reviewers.svg");
            this.svgImageCollection.Add("treemap", "image://svgimages/dashboards/treemap.svg");
            this.svgImageCollection.Add("productquictopsalesperson", "image://svgimages/outlook inspired/productquictopsalesperson.svg");
            this.svgImageCollection.Add("deferred", "image://svgimages/outlook inspired/deferred.svg");
            this.svgImageCollection.Add("updatedataextract", "image://svgimages/dashboards/updatedataextract.svg");
            this.svgImageCollection.Add("report", "image://svgimages/business objects/bo_report.svg");
            // 
            // tabbedView
            // 
            this.tabbedView.Style = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.ribbonControl;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // PrincipalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 599);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.NotificacoesPopupControlContainer);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Image = global::GestaoMetas.Properties.Resources.icones_metas_design1;
            this.IsMdiContainer = true;
            this.Name = "PrincipalView";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Gestão de metas - Nortec Software";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesPopupControlContainer)).EndInit();
            this.NotificacoesPopupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacoesTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.PopupControlContainer NotificacoesPopupControlContainer;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarSubItem UsuarioBarSubItem;
        private DevExpress.XtraBars.BarSubItem notificacoesBarSubItem;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem notificacoesBarButtonItem;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem RegistradoParaBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem UsuarioLogadoBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager;
        private DevExpress.Utils.VisualEffects.Badge notificacaoBadge;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem2;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraGrid.GridControl NotificacoesGridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView NotificacoesTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn TituloNotificacaoGridColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn DataNotificacaoGridColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn DescricaoNotificacaoGridColumn;
    }
}
