namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    partial class GeralDashboardView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series metaAgrupamentoSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series vendaAgrupamentoSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView vendaAgrupamentoSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series metaDiaSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView metaDiaSeriesView = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series vendaDiaSeries = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView vendaDiaSeriesView = new DevExpress.XtraCharts.LineSeriesView();
            this.CabecalhoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.SelecionarMetaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PeriodoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PaineisTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.FiliaisGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FiliaisGridControl = new DevExpress.XtraGrid.GridControl();
            this.FiliaisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FilialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilialValorMetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilialValorVendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilialObjetivoAtingidoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AgrupamentosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AgrupamentosChartControl = new DevExpress.XtraCharts.ChartControl();
            this.VendedoresGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.VendedoresGridControl = new DevExpress.XtraGrid.GridControl();
            this.VendedoresGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioValorMetaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioValorVendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiasGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DiasChartControl = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).BeginInit();
            this.CabecalhoPanelControl.SuspendLayout();
            this.PaineisTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGroupControl)).BeginInit();
            this.FiliaisGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGroupControl)).BeginInit();
            this.AgrupamentosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGroupControl)).BeginInit();
            this.VendedoresGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGroupControl)).BeginInit();
            this.DiasGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiasChartControl)).BeginInit();
            this.SuspendLayout();
            // 
            // CabecalhoPanelControl
            // 
            this.CabecalhoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CabecalhoPanelControl.Controls.Add(this.SelecionarMetaSimpleButton);
            this.CabecalhoPanelControl.Controls.Add(this.PeriodoLabelControl);
            this.CabecalhoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CabecalhoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.CabecalhoPanelControl.Name = "CabecalhoPanelControl";
            this.CabecalhoPanelControl.Size = new System.Drawing.Size(1100, 48);
            this.CabecalhoPanelControl.TabIndex = 0;
            // 
            // SelecionarMetaSimpleButton
            // 
            this.SelecionarMetaSimpleButton.Location = new System.Drawing.Point(8, 9);
            this.SelecionarMetaSimpleButton.Name = "SelecionarMetaSimpleButton";
            this.SelecionarMetaSimpleButton.Size = new System.Drawing.Size(150, 30);
            this.SelecionarMetaSimpleButton.TabIndex = 0;
            this.SelecionarMetaSimpleButton.Text = "Selecionar período";
            // 
            // PeriodoLabelControl
            // 
            this.PeriodoLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.PeriodoLabelControl.Appearance.Options.UseFont = true;
            this.PeriodoLabelControl.Location = new System.Drawing.Point(172, 15);
            this.PeriodoLabelControl.Name = "PeriodoLabelControl";
            this.PeriodoLabelControl.TabIndex = 1;
            this.PeriodoLabelControl.Text = "Nenhum período selecionado";
            // 
            // PaineisTableLayoutPanel
            // 
            this.PaineisTableLayoutPanel.ColumnCount = 2;
            this.PaineisTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.PaineisTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.PaineisTableLayoutPanel.Controls.Add(this.FiliaisGroupControl, 0, 0);
            this.PaineisTableLayoutPanel.Controls.Add(this.AgrupamentosGroupControl, 1, 0);
            this.PaineisTableLayoutPanel.Controls.Add(this.VendedoresGroupControl, 0, 1);
            this.PaineisTableLayoutPanel.Controls.Add(this.DiasGroupControl, 1, 1);
            this.PaineisTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaineisTableLayoutPanel.Location = new System.Drawing.Point(0, 48);
            this.PaineisTableLayoutPanel.Name = "PaineisTableLayoutPanel";
            this.PaineisTableLayoutPanel.RowCount = 2;
            this.PaineisTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PaineisTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PaineisTableLayoutPanel.Size = new System.Drawing.Size(1100, 652);
            this.PaineisTableLayoutPanel.TabIndex = 1;
            // 
            // FiliaisGroupControl
            // 
            this.FiliaisGroupControl.Controls.Add(this.FiliaisGridControl);
            this.FiliaisGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiliaisGroupControl.Name = "FiliaisGroupControl";
            this.FiliaisGroupControl.TabIndex = 0;
            this.FiliaisGroupControl.Text = "Meta x venda por filial";
            // 
            // FiliaisGridControl
            // 
            this.FiliaisGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiliaisGridControl.MainView = this.FiliaisGridView;
            this.FiliaisGridControl.Name = "FiliaisGridControl";
            this.FiliaisGridControl.TabIndex = 0;
            this.FiliaisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FiliaisGridView});
            // 
            // FiliaisGridView
            // 
            this.FiliaisGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FilialGridColumn,
            this.FilialValorMetaGridColumn,
            this.FilialValorVendaGridColumn,
            this.FilialObjetivoAtingidoGridColumn});
            this.FiliaisGridView.GridControl = this.FiliaisGridControl;
            this.FiliaisGridView.Name = "FiliaisGridView";
            this.FiliaisGridView.OptionsBehavior.Editable = false;
            this.FiliaisGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FilialGridColumn
            // 
            this.FilialGridColumn.Caption = "Filial";
            this.FilialGridColumn.FieldName = "Filial";
            this.FilialGridColumn.Name = "FilialGridColumn";
            this.FilialGridColumn.Visible = true;
            this.FilialGridColumn.VisibleIndex = 0;
            this.FilialGridColumn.Width = 160;
            // 
            // FilialValorMetaGridColumn
            // 
            this.FilialValorMetaGridColumn.Caption = "Meta";
            this.FilialValorMetaGridColumn.DisplayFormat.FormatString = "n2";
            this.FilialValorMetaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FilialValorMetaGridColumn.FieldName = "ValorMeta";
            this.FilialValorMetaGridColumn.Name = "FilialValorMetaGridColumn";
            this.FilialValorMetaGridColumn.Visible = true;
            this.FilialValorMetaGridColumn.VisibleIndex = 1;
            // 
            // FilialValorVendaGridColumn
            // 
            this.FilialValorVendaGridColumn.Caption = "Venda";
            this.FilialValorVendaGridColumn.DisplayFormat.FormatString = "n2";
            this.FilialValorVendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FilialValorVendaGridColumn.FieldName = "ValorVenda";
            this.FilialValorVendaGridColumn.Name = "FilialValorVendaGridColumn";
            this.FilialValorVendaGridColumn.Visible = true;
            this.FilialValorVendaGridColumn.VisibleIndex = 2;
            // 
            // FilialObjetivoAtingidoGridColumn
            // 
            this.FilialObjetivoAtingidoGridColumn.Caption = "Atingido (%)";
            this.FilialObjetivoAtingidoGridColumn.DisplayFormat.FormatString = "n2";
            this.FilialObjetivoAtingidoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FilialObjetivoAtingidoGridColumn.FieldName = "ObjetivoAtingido";
            this.FilialObjetivoAtingidoGridColumn.Name = "FilialObjetivoAtingidoGridColumn";
            this.FilialObjetivoAtingidoGridColumn.Visible = true;
            this.FilialObjetivoAtingidoGridColumn.VisibleIndex = 3;
            // 
            // AgrupamentosGroupControl
            // 
            this.AgrupamentosGroupControl.Controls.Add(this.AgrupamentosChartControl);
            this.AgrupamentosGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgrupamentosGroupControl.Name = "AgrupamentosGroupControl";
            this.AgrupamentosGroupControl.TabIndex = 1;
            this.AgrupamentosGroupControl.Text = "Meta x venda por agrupamento";
            // 
            // AgrupamentosChartControl
            // 
            this.AgrupamentosChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgrupamentosChartControl.Name = "AgrupamentosChartControl";
            this.AgrupamentosChartControl.PaletteName = "Flow";
            metaAgrupamentoSeries.Name = "Meta";
            vendaAgrupamentoSeriesView.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            vendaAgrupamentoSeries.Name = "Venda";
            vendaAgrupamentoSeries.View = vendaAgrupamentoSeriesView;
            this.AgrupamentosChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            metaAgrupamentoSeries,
            vendaAgrupamentoSeries};
            this.AgrupamentosChartControl.TabIndex = 0;
            // 
            // VendedoresGroupControl
            // 
            this.VendedoresGroupControl.Controls.Add(this.VendedoresGridControl);
            this.VendedoresGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VendedoresGroupControl.Name = "VendedoresGroupControl";
            this.VendedoresGroupControl.TabIndex = 2;
            this.VendedoresGroupControl.Text = "Vendedores";
            // 
            // VendedoresGridControl
            // 
            this.VendedoresGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VendedoresGridControl.MainView = this.VendedoresGridView;
            this.VendedoresGridControl.Name = "VendedoresGridControl";
            this.VendedoresGridControl.TabIndex = 0;
            this.VendedoresGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VendedoresGridView});
            // 
            // VendedoresGridView
            // 
            this.VendedoresGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioGridColumn,
            this.FuncionarioValorMetaGridColumn,
            this.FuncionarioValorVendaGridColumn});
            this.VendedoresGridView.GridControl = this.VendedoresGridControl;
            this.VendedoresGridView.Name = "VendedoresGridView";
            this.VendedoresGridView.OptionsBehavior.Editable = false;
            this.VendedoresGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Vendedor";
            this.FuncionarioGridColumn.FieldName = "Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 0;
            this.FuncionarioGridColumn.Width = 180;
            // 
            // FuncionarioValorMetaGridColumn
            // 
            this.FuncionarioValorMetaGridColumn.Caption = "Meta";
            this.FuncionarioValorMetaGridColumn.DisplayFormat.FormatString = "n2";
            this.FuncionarioValorMetaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FuncionarioValorMetaGridColumn.FieldName = "ValorMeta";
            this.FuncionarioValorMetaGridColumn.Name = "FuncionarioValorMetaGridColumn";
            this.FuncionarioValorMetaGridColumn.Visible = true;
            this.FuncionarioValorMetaGridColumn.VisibleIndex = 1;
            // 
            // FuncionarioValorVendaGridColumn
            // 
            this.FuncionarioValorVendaGridColumn.Caption = "Venda";
            this.FuncionarioValorVendaGridColumn.DisplayFormat.FormatString = "n2";
            this.FuncionarioValorVendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FuncionarioValorVendaGridColumn.FieldName = "ValorVenda";
            this.FuncionarioValorVendaGridColumn.Name = "FuncionarioValorVendaGridColumn";
            this.FuncionarioValorVendaGridColumn.Visible = true;
            this.FuncionarioValorVendaGridColumn.VisibleIndex = 2;
            // 
            // DiasGroupControl
            // 
            this.DiasGroupControl.Controls.Add(this.DiasChartControl);
            this.DiasGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiasGroupControl.Name = "DiasGroupControl";
            this.DiasGroupControl.TabIndex = 3;
            this.DiasGroupControl.Text = "Meta x venda por dia";
            // 
            // DiasChartControl
            // 
            this.DiasChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiasChartControl.Name = "DiasChartControl";
            this.DiasChartControl.PaletteName = "Flow";
            metaDiaSeries.Name = "Meta";
            metaDiaSeries.View = metaDiaSeriesView;
            vendaDiaSeriesView.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            vendaDiaSeries.Name = "Venda";
            vendaDiaSeries.View = vendaDiaSeriesView;
            this.DiasChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            metaDiaSeries,
            vendaDiaSeries};
            this.DiasChartControl.TabIndex = 0;
            // 
            // GeralDashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.PaineisTableLayoutPanel);
            this.Controls.Add(this.CabecalhoPanelControl);
            this.Name = "GeralDashboardView";
            this.Text = "Dashboard - Geral";
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).EndInit();
            this.CabecalhoPanelControl.ResumeLayout(false);
            this.CabecalhoPanelControl.PerformLayout();
            this.PaineisTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGroupControl)).EndInit();
            this.FiliaisGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGroupControl)).EndInit();
            this.AgrupamentosGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosChartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGroupControl)).EndInit();
            this.VendedoresGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VendedoresGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGroupControl)).EndInit();
            this.DiasGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiasChartControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl CabecalhoPanelControl;
        private DevExpress.XtraEditors.SimpleButton SelecionarMetaSimpleButton;
        private DevExpress.XtraEditors.LabelControl PeriodoLabelControl;
        private System.Windows.Forms.TableLayoutPanel PaineisTableLayoutPanel;
        private DevExpress.XtraEditors.GroupControl FiliaisGroupControl;
        private DevExpress.XtraGrid.GridControl FiliaisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FiliaisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FilialValorMetaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FilialValorVendaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FilialObjetivoAtingidoGridColumn;
        private DevExpress.XtraEditors.GroupControl AgrupamentosGroupControl;
        private DevExpress.XtraCharts.ChartControl AgrupamentosChartControl;
        private DevExpress.XtraEditors.GroupControl VendedoresGroupControl;
        private DevExpress.XtraGrid.GridControl VendedoresGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView VendedoresGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioValorMetaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioValorVendaGridColumn;
        private DevExpress.XtraEditors.GroupControl DiasGroupControl;
        private DevExpress.XtraCharts.ChartControl DiasChartControl;
    }
}
