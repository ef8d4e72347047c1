using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;

namespace GestaoMetas.Views.Metas.Faturamento
{
    partial class AlterarPorDesempenhoFuncionarioVendasView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl ProjecaoMetaViewlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton ObterVendasSimpleButton;
        private DevExpress.XtraGrid.GridControl AgrupamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn CrescimentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaGridColumn;
        private DevExpress.XtraBars.BarButtonItem CancelarBarButton;
        private DevExpress.XtraBars.BarButtonItem SalvarBarButton;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private Winforms.CustomControls.DateEditCustom TerminoDateEdit;
        private Winforms.CustomControls.DateEditCustom InicioDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem SalvarButtonItem;
        private DevExpress.XtraBars.BarButtonItem CancelarButtonItem;
        private DevExpress.XtraGrid.GridControl FuncionarioGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionarioGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorVendaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PercentualGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaFuncionarioGridColumn;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl AgrupamentoProdutoLabelControl;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.CheckBox DesconsiderarAusenciasCheckBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn DiasParaTrabalharGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn VendaDiariaFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn VendaProjetadaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn VendaProjeadaFuncionarioGridColumn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlterarPorDesempenhoFuncionarioVendasView));
            ProjecaoMetaViewlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            panel1 = new System.Windows.Forms.Panel();
            AgrupamentoProdutoLabelControl = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            DesconsiderarAusenciasCheckBox = new System.Windows.Forms.CheckBox();
            FuncionarioGridControl = new DevExpress.XtraGrid.GridControl();
            FuncionarioGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ValorVendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            VendaDiariaFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            DiasParaTrabalharGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            VendaProjeadaFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            PercentualGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MetaFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar6 = new DevExpress.XtraBars.Bar();
            CancelarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            SalvarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            TerminoDateEdit = new Winforms.CustomControls.DateEditCustom();
            InicioDateEdit = new Winforms.CustomControls.DateEditCustom();
            ObterVendasSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            AgrupamentosGridControl = new DevExpress.XtraGrid.GridControl();
            AgrupamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            AgrupamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ValorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            VendaProjetadaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CrescimentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            CancelarBarButton = new DevExpress.XtraBars.BarButtonItem();
            SalvarBarButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            ((System.ComponentModel.ISupportInitialize)ProjecaoMetaViewlayoutControl1ConvertedLayout).BeginInit();
            ProjecaoMetaViewlayoutControl1ConvertedLayout.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FuncionarioGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FuncionarioGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // ProjecaoMetaViewlayoutControl1ConvertedLayout
            // 
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(panel1);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(groupControl1);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(FuncionarioGridControl);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(TerminoDateEdit);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(InicioDateEdit);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(ObterVendasSimpleButton);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Controls.Add(AgrupamentosGridControl);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Name = "ProjecaoMetaViewlayoutControl1ConvertedLayout";
            ProjecaoMetaViewlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(847, 321, 650, 400);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            ProjecaoMetaViewlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(851, 554);
            ProjecaoMetaViewlayoutControl1ConvertedLayout.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(AgrupamentoProdutoLabelControl);
            panel1.Location = new System.Drawing.Point(12, 273);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(827, 22);
            panel1.TabIndex = 24;
            // 
            // AgrupamentoProdutoLabelControl
            // 
            AgrupamentoProdutoLabelControl.Location = new System.Drawing.Point(1, 5);
            AgrupamentoProdutoLabelControl.Name = "AgrupamentoProdutoLabelControl";
            AgrupamentoProdutoLabelControl.Size = new System.Drawing.Size(63, 13);
            AgrupamentoProdutoLabelControl.TabIndex = 1;
            AgrupamentoProdutoLabelControl.Text = "Agrupamento";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(DesconsiderarAusenciasCheckBox);
            groupControl1.Location = new System.Drawing.Point(395, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(307, 42);
            groupControl1.TabIndex = 25;
            groupControl1.Text = "groupControl1";
            // 
            // DesconsiderarAusenciasCheckBox
            // 
            DesconsiderarAusenciasCheckBox.AutoSize = true;
            DesconsiderarAusenciasCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DesconsiderarAusenciasCheckBox.Location = new System.Drawing.Point(2, 2);
            DesconsiderarAusenciasCheckBox.Name = "DesconsiderarAusenciasCheckBox";
            DesconsiderarAusenciasCheckBox.Size = new System.Drawing.Size(303, 38);
            DesconsiderarAusenciasCheckBox.TabIndex = 0;
            DesconsiderarAusenciasCheckBox.Text = "Desconsiderar as ausências de funcionários do período";
            DesconsiderarAusenciasCheckBox.UseVisualStyleBackColor = true;
            // 
            // FuncionarioGridControl
            // 
            FuncionarioGridControl.Location = new System.Drawing.Point(12, 299);
            FuncionarioGridControl.MainView = FuncionarioGridView;
            FuncionarioGridControl.MenuManager = barManager;
            FuncionarioGridControl.Name = "FuncionarioGridControl";
            FuncionarioGridControl.Size = new System.Drawing.Size(827, 243);
            FuncionarioGridControl.TabIndex = 23;
            FuncionarioGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { FuncionarioGridView });
            // 
            // FuncionarioGridView
            // 
            FuncionarioGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { FuncionarioGridColumn, ValorVendaGridColumn, VendaDiariaFuncionarioGridColumn, DiasParaTrabalharGridColumn, VendaProjeadaFuncionarioGridColumn, PercentualGridColumn, MetaFuncionarioGridColumn });
            FuncionarioGridView.GridControl = FuncionarioGridControl;
            FuncionarioGridView.Name = "FuncionarioGridView";
            FuncionarioGridView.OptionsView.ShowFooter = true;
            FuncionarioGridView.OptionsView.ShowGroupPanel = false;
            FuncionarioGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(ValorVendaGridColumn, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // FuncionarioGridColumn
            // 
            FuncionarioGridColumn.Caption = "Funcionário";
            FuncionarioGridColumn.FieldName = "Registro.Funcionario";
            FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            FuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            FuncionarioGridColumn.Visible = true;
            FuncionarioGridColumn.VisibleIndex = 0;
            FuncionarioGridColumn.Width = 184;
            // 
            // ValorVendaGridColumn
            // 
            ValorVendaGridColumn.Caption = "Valor Venda";
            ValorVendaGridColumn.DisplayFormat.FormatString = "n";
            ValorVendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ValorVendaGridColumn.FieldName = "Registro.ValorVenda";
            ValorVendaGridColumn.Name = "ValorVendaGridColumn";
            ValorVendaGridColumn.OptionsColumn.AllowEdit = false;
            ValorVendaGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            ValorVendaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.ValorVenda", "{0:n}") });
            ValorVendaGridColumn.Visible = true;
            ValorVendaGridColumn.VisibleIndex = 1;
            ValorVendaGridColumn.Width = 124;
            // 
            // VendaDiariaFuncionarioGridColumn
            // 
            VendaDiariaFuncionarioGridColumn.Caption = "Venda diária";
            VendaDiariaFuncionarioGridColumn.DisplayFormat.FormatString = "n";
            VendaDiariaFuncionarioGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            VendaDiariaFuncionarioGridColumn.FieldName = "Registro.VendaDiariaFuncionario";
            VendaDiariaFuncionarioGridColumn.Name = "VendaDiariaFuncionarioGridColumn";
            VendaDiariaFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            VendaDiariaFuncionarioGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.VendaDiariaFuncionario", "{0:n}") });
            VendaDiariaFuncionarioGridColumn.Visible = true;
            VendaDiariaFuncionarioGridColumn.VisibleIndex = 2;
            VendaDiariaFuncionarioGridColumn.Width = 96;
            // 
            // DiasParaTrabalharGridColumn
            // 
            DiasParaTrabalharGridColumn.Caption = "Dias";
            DiasParaTrabalharGridColumn.FieldName = "Registro.QuantidadeDiasParaTrabalhar";
            DiasParaTrabalharGridColumn.Name = "DiasParaTrabalharGridColumn";
            DiasParaTrabalharGridColumn.OptionsColumn.AllowEdit = false;
            DiasParaTrabalharGridColumn.Visible = true;
            DiasParaTrabalharGridColumn.VisibleIndex = 3;
            DiasParaTrabalharGridColumn.Width = 50;
            // 
            // VendaProjeadaFuncionarioGridColumn
            // 
            VendaProjeadaFuncionarioGridColumn.Caption = "Venda Projetada R$";
            VendaProjeadaFuncionarioGridColumn.DisplayFormat.FormatString = "n";
            VendaProjeadaFuncionarioGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            VendaProjeadaFuncionarioGridColumn.FieldName = "Registro.VendaProjetada";
            VendaProjeadaFuncionarioGridColumn.Name = "VendaProjeadaFuncionarioGridColumn";
            VendaProjeadaFuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            VendaProjeadaFuncionarioGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.VendaProjetada", "{0:n}") });
            VendaProjeadaFuncionarioGridColumn.Visible = true;
            VendaProjeadaFuncionarioGridColumn.VisibleIndex = 4;
            VendaProjeadaFuncionarioGridColumn.Width = 98;
            // 
            // PercentualGridColumn
            // 
            PercentualGridColumn.Caption = "% Venda";
            PercentualGridColumn.DisplayFormat.FormatString = "n";
            PercentualGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PercentualGridColumn.FieldName = "Registro.PercentualVenda";
            PercentualGridColumn.Name = "PercentualGridColumn";
            PercentualGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.PercentualVenda", "{0:n}") });
            PercentualGridColumn.Visible = true;
            PercentualGridColumn.VisibleIndex = 5;
            PercentualGridColumn.Width = 123;
            // 
            // MetaFuncionarioGridColumn
            // 
            MetaFuncionarioGridColumn.Caption = "Meta R$";
            MetaFuncionarioGridColumn.DisplayFormat.FormatString = "n";
            MetaFuncionarioGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            MetaFuncionarioGridColumn.FieldName = "Registro.MetaFuncionario";
            MetaFuncionarioGridColumn.Name = "MetaFuncionarioGridColumn";
            MetaFuncionarioGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.MetaFuncionario", "{0:n}") });
            MetaFuncionarioGridColumn.Visible = true;
            MetaFuncionarioGridColumn.VisibleIndex = 6;
            MetaFuncionarioGridColumn.Width = 127;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar6 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControl1);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { SalvarButtonItem, CancelarButtonItem });
            barManager.MaxItemId = 10;
            barManager.StatusBar = bar6;
            // 
            // bar6
            // 
            bar6.BarName = "Status bar";
            bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar6.DockCol = 0;
            bar6.DockRow = 0;
            bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(CancelarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(SalvarButtonItem) });
            bar6.OptionsBar.AllowQuickCustomization = false;
            bar6.OptionsBar.DisableClose = true;
            bar6.OptionsBar.DrawBorder = false;
            bar6.OptionsBar.DrawDragBorder = false;
            bar6.OptionsBar.MinHeight = 35;
            bar6.OptionsBar.UseWholeRow = true;
            bar6.Text = "Status bar";
            // 
            // CancelarButtonItem
            // 
            CancelarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            CancelarButtonItem.Caption = "Cancelar";
            CancelarButtonItem.Id = 9;
            CancelarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("CancelarButtonItem.ImageOptions.SvgImage");
            CancelarButtonItem.Name = "CancelarButtonItem";
            CancelarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // SalvarButtonItem
            // 
            SalvarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            SalvarButtonItem.Caption = "Salvar";
            SalvarButtonItem.Id = 8;
            SalvarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SalvarButtonItem.ImageOptions.SvgImage");
            SalvarButtonItem.Name = "SalvarButtonItem";
            SalvarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(851, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(851, 36);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl1.Location = new System.Drawing.Point(851, 0);
            barDockControl1.Manager = barManager;
            barDockControl1.Size = new System.Drawing.Size(0, 554);
            // 
            // TerminoDateEdit
            // 
            TerminoDateEdit.EditValue = null;
            TerminoDateEdit.Location = new System.Drawing.Point(190, 12);
            TerminoDateEdit.MenuManager = barManager;
            TerminoDateEdit.Name = "TerminoDateEdit";
            TerminoDateEdit.Properties.AdvancedModeOptions.Label = "Término";
            TerminoDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TerminoDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            TerminoDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TerminoDateEdit.Properties.Appearance.Options.UseFont = true;
            TerminoDateEdit.Properties.BorderStyle = BorderStyles.Simple;
            TerminoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TerminoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TerminoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            TerminoDateEdit.Size = new System.Drawing.Size(201, 42);
            TerminoDateEdit.StyleController = ProjecaoMetaViewlayoutControl1ConvertedLayout;
            TerminoDateEdit.TabIndex = 22;
            // 
            // InicioDateEdit
            // 
            InicioDateEdit.EditValue = null;
            InicioDateEdit.Location = new System.Drawing.Point(12, 12);
            InicioDateEdit.MenuManager = barManager;
            InicioDateEdit.Name = "InicioDateEdit";
            InicioDateEdit.Properties.AdvancedModeOptions.Label = "Início";
            InicioDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            InicioDateEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            InicioDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            InicioDateEdit.Properties.Appearance.Options.UseFont = true;
            InicioDateEdit.Properties.BorderStyle = BorderStyles.Simple;
            InicioDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            InicioDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            InicioDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            InicioDateEdit.Size = new System.Drawing.Size(174, 42);
            InicioDateEdit.StyleController = ProjecaoMetaViewlayoutControl1ConvertedLayout;
            InicioDateEdit.TabIndex = 21;
            // 
            // ObterVendasSimpleButton
            // 
            ObterVendasSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ObterVendasSimpleButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ObterVendasSimpleButton.ImageOptions.SvgImage");
            ObterVendasSimpleButton.Location = new System.Drawing.Point(706, 12);
            ObterVendasSimpleButton.Name = "ObterVendasSimpleButton";
            ObterVendasSimpleButton.Size = new System.Drawing.Size(133, 42);
            ObterVendasSimpleButton.StyleController = ProjecaoMetaViewlayoutControl1ConvertedLayout;
            ObterVendasSimpleButton.TabIndex = 16;
            ObterVendasSimpleButton.Text = "Obter vendas";
            // 
            // AgrupamentosGridControl
            // 
            AgrupamentosGridControl.Location = new System.Drawing.Point(12, 58);
            AgrupamentosGridControl.MainView = AgrupamentosGridView;
            AgrupamentosGridControl.MenuManager = barManager;
            AgrupamentosGridControl.Name = "AgrupamentosGridControl";
            AgrupamentosGridControl.Size = new System.Drawing.Size(827, 211);
            AgrupamentosGridControl.TabIndex = 15;
            AgrupamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AgrupamentosGridView });
            // 
            // AgrupamentosGridView
            // 
            AgrupamentosGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            AgrupamentosGridView.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(205, 230, 247);
            AgrupamentosGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            AgrupamentosGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            AgrupamentosGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            AgrupamentosGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            AgrupamentosGridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            AgrupamentosGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            AgrupamentosGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            AgrupamentosGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            AgrupamentosGridView.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.CornflowerBlue;
            AgrupamentosGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            AgrupamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { AgrupamentoGridColumn, ValorGridColumn, VendaProjetadaGridColumn, CrescimentoGridColumn, MetaGridColumn });
            AgrupamentosGridView.GridControl = AgrupamentosGridControl;
            AgrupamentosGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Registro.ValorVenda", MetaGridColumn, "Venda", 0) });
            AgrupamentosGridView.Name = "AgrupamentosGridView";
            AgrupamentosGridView.OptionsMenu.EnableFooterMenu = false;
            AgrupamentosGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            AgrupamentosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            AgrupamentosGridView.OptionsSelection.MultiSelect = true;
            AgrupamentosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            AgrupamentosGridView.OptionsView.ShowFooter = true;
            AgrupamentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoGridColumn
            // 
            AgrupamentoGridColumn.Caption = "Agrupamento";
            AgrupamentoGridColumn.FieldName = "Registro.AgrupamentoProduto";
            AgrupamentoGridColumn.Name = "AgrupamentoGridColumn";
            AgrupamentoGridColumn.OptionsColumn.AllowEdit = false;
            AgrupamentoGridColumn.Visible = true;
            AgrupamentoGridColumn.VisibleIndex = 1;
            AgrupamentoGridColumn.Width = 234;
            // 
            // ValorGridColumn
            // 
            ValorGridColumn.Caption = "Venda Periodo R$";
            ValorGridColumn.DisplayFormat.FormatString = "N2";
            ValorGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ValorGridColumn.FieldName = "Registro.ValorVenda";
            ValorGridColumn.Name = "ValorGridColumn";
            ValorGridColumn.OptionsColumn.AllowEdit = false;
            ValorGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.ValorVenda", "{0:N2}") });
            ValorGridColumn.Visible = true;
            ValorGridColumn.VisibleIndex = 2;
            ValorGridColumn.Width = 130;
            // 
            // VendaProjetadaGridColumn
            // 
            VendaProjetadaGridColumn.Caption = "Venda Projetada R$";
            VendaProjetadaGridColumn.DisplayFormat.FormatString = "n";
            VendaProjetadaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            VendaProjetadaGridColumn.FieldName = "Registro.VendaProjetada";
            VendaProjetadaGridColumn.Name = "VendaProjetadaGridColumn";
            VendaProjetadaGridColumn.OptionsColumn.AllowEdit = false;
            VendaProjetadaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.VendaProjetada", "{0:n}") });
            VendaProjetadaGridColumn.Visible = true;
            VendaProjetadaGridColumn.VisibleIndex = 3;
            VendaProjetadaGridColumn.Width = 130;
            // 
            // CrescimentoGridColumn
            // 
            CrescimentoGridColumn.AppearanceCell.BackColor = System.Drawing.Color.White;
            CrescimentoGridColumn.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            CrescimentoGridColumn.AppearanceCell.Options.UseBackColor = true;
            CrescimentoGridColumn.Caption = "Crescimento %";
            CrescimentoGridColumn.DisplayFormat.FormatString = "N2";
            CrescimentoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CrescimentoGridColumn.FieldName = "Registro.CrescimentoPercentual";
            CrescimentoGridColumn.Name = "CrescimentoGridColumn";
            CrescimentoGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Registro.CrescimentoPercentual", "{0:N2}") });
            CrescimentoGridColumn.Visible = true;
            CrescimentoGridColumn.VisibleIndex = 4;
            CrescimentoGridColumn.Width = 106;
            // 
            // MetaGridColumn
            // 
            MetaGridColumn.AppearanceCell.BackColor = System.Drawing.Color.White;
            MetaGridColumn.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            MetaGridColumn.AppearanceCell.Options.UseBackColor = true;
            MetaGridColumn.Caption = "Meta R$";
            MetaGridColumn.DisplayFormat.FormatString = "N2";
            MetaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            MetaGridColumn.FieldName = "Registro.ValorMeta";
            MetaGridColumn.Name = "MetaGridColumn";
            MetaGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Registro.ValorMeta", "{0:N2}") });
            MetaGridColumn.Visible = true;
            MetaGridColumn.VisibleIndex = 5;
            MetaGridColumn.Width = 167;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem4, layoutControlItem3, layoutControlItem7, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(851, 554);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = AgrupamentosGridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(831, 215);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ObterVendasSimpleButton;
            layoutControlItem2.Location = new System.Drawing.Point(694, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(110, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(137, 46);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = InicioDateEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(178, 46);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = TerminoDateEdit;
            layoutControlItem3.Location = new System.Drawing.Point(178, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(205, 46);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = groupControl1;
            layoutControlItem7.Location = new System.Drawing.Point(383, 0);
            layoutControlItem7.MinSize = new System.Drawing.Size(5, 5);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(311, 46);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = FuncionarioGridControl;
            layoutControlItem5.Location = new System.Drawing.Point(0, 287);
            layoutControlItem5.MinSize = new System.Drawing.Size(104, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(831, 247);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = panel1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 261);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(831, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // CancelarBarButton
            // 
            CancelarBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            CancelarBarButton.Caption = "Cancelar";
            CancelarBarButton.Id = 0;
            CancelarBarButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("CancelarBarButton.ImageOptions.Image");
            CancelarBarButton.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("CancelarBarButton.ImageOptions.LargeImage");
            CancelarBarButton.ImageOptions.SvgImageSize = new System.Drawing.Size(64, 64);
            CancelarBarButton.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.ImageAboveText;
            CancelarBarButton.Name = "CancelarBarButton";
            CancelarBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // SalvarBarButton
            // 
            SalvarBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            SalvarBarButton.Caption = "Salvar";
            SalvarBarButton.Id = 2;
            SalvarBarButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SalvarBarButton.ImageOptions.SvgImage");
            SalvarBarButton.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.ImageAboveText;
            SalvarBarButton.Name = "SalvarBarButton";
            SalvarBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(851, 0);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 554);
            // 
            // toolTipController1
            // 
            toolTipController1.AutoPopDelay = 50000;
            toolTipController1.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            toolTipController1.InitialDelay = 50;
            // 
            // AlterarPorDesempenhoFuncionarioVendasView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(851, 590);
            Controls.Add(ProjecaoMetaViewlayoutControl1ConvertedLayout);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlterarPorDesempenhoFuncionarioVendasView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Projetar";
            toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            toolTipController1.SetToolTipIconType(this, DevExpress.Utils.ToolTipIconType.Information);
            ((System.ComponentModel.ISupportInitialize)ProjecaoMetaViewlayoutControl1ConvertedLayout).EndInit();
            ProjecaoMetaViewlayoutControl1ConvertedLayout.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)FuncionarioGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)FuncionarioGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TerminoDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)InicioDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)AgrupamentosGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
