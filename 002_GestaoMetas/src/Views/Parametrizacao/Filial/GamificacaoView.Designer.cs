namespace GestaoMetas.Views.Parametrizacao.Filial
{
    partial class GamificacaoView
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
            this.components = new System.ComponentModel.Container();
            this.GamificacoesGridControl = new DevExpress.XtraGrid.GridControl();
            this.GamificacoesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GamificacaoIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GamificacaoDescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GamificacaoSituacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NiveisGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.NiveisGridControl = new DevExpress.XtraGrid.GridControl();
            this.NiveisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NivelDescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UltimasMetasGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetasAlcancadasGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PesoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelPadraoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.OpcoesBar = new DevExpress.XtraBars.Bar();
            this.AtualizarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NovoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EditarBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacoesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacoesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGroupControl)).BeginInit();
            this.NiveisGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GamificacoesGridControl
            // 
            this.GamificacoesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GamificacoesGridControl.Location = new System.Drawing.Point(0, 27);
            this.GamificacoesGridControl.MainView = this.GamificacoesGridView;
            this.GamificacoesGridControl.Name = "GamificacoesGridControl";
            this.GamificacoesGridControl.Size = new System.Drawing.Size(998, 351);
            this.GamificacoesGridControl.TabIndex = 0;
            this.GamificacoesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GamificacoesGridView});
            // 
            // GamificacoesGridView
            // 
            this.GamificacoesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GamificacaoIdGridColumn,
            this.GamificacaoDescricaoGridColumn,
            this.GamificacaoSituacaoGridColumn});
            this.GamificacoesGridView.GridControl = this.GamificacoesGridControl;
            this.GamificacoesGridView.Name = "GamificacoesGridView";
            this.GamificacoesGridView.OptionsBehavior.Editable = false;
            this.GamificacoesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // GamificacaoIdGridColumn
            // 
            this.GamificacaoIdGridColumn.Caption = "ID";
            this.GamificacaoIdGridColumn.FieldName = "GamificacaoId";
            this.GamificacaoIdGridColumn.Name = "GamificacaoIdGridColumn";
            this.GamificacaoIdGridColumn.Visible = true;
            this.GamificacaoIdGridColumn.VisibleIndex = 0;
            this.GamificacaoIdGridColumn.Width = 60;
            // 
            // GamificacaoDescricaoGridColumn
            // 
            this.GamificacaoDescricaoGridColumn.Caption = "Gamificação";
            this.GamificacaoDescricaoGridColumn.FieldName = "GamificacaoDescricao";
            this.GamificacaoDescricaoGridColumn.Name = "GamificacaoDescricaoGridColumn";
            this.GamificacaoDescricaoGridColumn.Visible = true;
            this.GamificacaoDescricaoGridColumn.VisibleIndex = 1;
            this.GamificacaoDescricaoGridColumn.Width = 400;
            // 
            // GamificacaoSituacaoGridColumn
            // 
            this.GamificacaoSituacaoGridColumn.Caption = "Situação";
            this.GamificacaoSituacaoGridColumn.FieldName = "GamificacaoSituacao";
            this.GamificacaoSituacaoGridColumn.Name = "GamificacaoSituacaoGridColumn";
            this.GamificacaoSituacaoGridColumn.Visible = true;
            this.GamificacaoSituacaoGridColumn.VisibleIndex = 2;
            this.GamificacaoSituacaoGridColumn.Width = 120;
            // 
            // NiveisGroupControl
            // 
            this.NiveisGroupControl.Controls.Add(this.NiveisGridControl);
            this.NiveisGroupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NiveisGroupControl.Location = new System.Drawing.Point(0, 378);
            this.NiveisGroupControl.Name = "NiveisGroupControl";
            this.NiveisGroupControl.Size = new System.Drawing.Size(998, 240);
            this.NiveisGroupControl.TabIndex = 1;
            this.NiveisGroupControl.Text = "Níveis da gamificação selecionada";
            // 
            // NiveisGridControl
            // 
            this.NiveisGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NiveisGridControl.Location = new System.Drawing.Point(2, 20);
            this.NiveisGridControl.MainView = this.NiveisGridView;
            this.NiveisGridControl.Name = "NiveisGridControl";
            this.NiveisGridControl.Size = new System.Drawing.Size(994, 218);
            this.NiveisGridControl.TabIndex = 0;
            this.NiveisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NiveisGridView});
            // 
            // NiveisGridView
            // 
            this.NiveisGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NivelDescricaoGridColumn,
            this.UltimasMetasGridColumn,
            this.MetasAlcancadasGridColumn,
            this.PesoGridColumn,
            this.NivelPadraoGridColumn});
            this.NiveisGridView.GridControl = this.NiveisGridControl;
            this.NiveisGridView.Name = "NiveisGridView";
            this.NiveisGridView.OptionsBehavior.Editable = false;
            this.NiveisGridView.OptionsView.ShowGroupPanel = false;
            // 
            // NivelDescricaoGridColumn
            // 
            this.NivelDescricaoGridColumn.Caption = "Nível";
            this.NivelDescricaoGridColumn.FieldName = "NivelDescricao";
            this.NivelDescricaoGridColumn.Name = "NivelDescricaoGridColumn";
            this.NivelDescricaoGridColumn.Visible = true;
            this.NivelDescricaoGridColumn.VisibleIndex = 0;
            this.NivelDescricaoGridColumn.Width = 300;
            // 
            // UltimasMetasGridColumn
            // 
            this.UltimasMetasGridColumn.Caption = "Últimas metas";
            this.UltimasMetasGridColumn.FieldName = "UltimasMetas";
            this.UltimasMetasGridColumn.Name = "UltimasMetasGridColumn";
            this.UltimasMetasGridColumn.Visible = true;
            this.UltimasMetasGridColumn.VisibleIndex = 1;
            this.UltimasMetasGridColumn.Width = 110;
            // 
            // MetasAlcancadasGridColumn
            // 
            this.MetasAlcancadasGridColumn.Caption = "Metas alcançadas";
            this.MetasAlcancadasGridColumn.FieldName = "MetasAlcancadas";
            this.MetasAlcancadasGridColumn.Name = "MetasAlcancadasGridColumn";
            this.MetasAlcancadasGridColumn.Visible = true;
            this.MetasAlcancadasGridColumn.VisibleIndex = 2;
            this.MetasAlcancadasGridColumn.Width = 120;
            // 
            // PesoGridColumn
            // 
            this.PesoGridColumn.Caption = "Peso";
            this.PesoGridColumn.FieldName = "Peso";
            this.PesoGridColumn.Name = "PesoGridColumn";
            this.PesoGridColumn.Visible = true;
            this.PesoGridColumn.VisibleIndex = 3;
            this.PesoGridColumn.Width = 80;
            // 
            // NivelPadraoGridColumn
            // 
            this.NivelPadraoGridColumn.Caption = "Padrão";
            this.NivelPadraoGridColumn.FieldName = "NivelPadrao";
            this.NivelPadraoGridColumn.Name = "NivelPadraoGridColumn";
            this.NivelPadraoGridColumn.Visible = true;
            this.NivelPadraoGridColumn.VisibleIndex = 4;
            this.NivelPadraoGridColumn.Width = 70;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.OpcoesBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AtualizarBarButtonItem,
            this.NovoBarButtonItem,
            this.EditarBarButtonItem});
            this.barManager1.MainMenu = this.OpcoesBar;
            this.barManager1.MaxItemId = 3;
            // 
            // OpcoesBar
            // 
            this.OpcoesBar.BarName = "Main menu";
            this.OpcoesBar.DockCol = 0;
            this.OpcoesBar.DockRow = 0;
            this.OpcoesBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.OpcoesBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AtualizarBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NovoBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditarBarButtonItem)});
            this.OpcoesBar.OptionsBar.AllowQuickCustomization = false;
            this.OpcoesBar.OptionsBar.DrawDragBorder = false;
            this.OpcoesBar.OptionsBar.UseWholeRow = true;
            this.OpcoesBar.Text = "Main menu";
            // 
            // AtualizarBarButtonItem
            // 
            this.AtualizarBarButtonItem.Caption = "Atualizar";
            this.AtualizarBarButtonItem.Id = 0;
            this.AtualizarBarButtonItem.Name = "AtualizarBarButtonItem";
            // 
            // NovoBarButtonItem
            // 
            this.NovoBarButtonItem.Caption = "Nova gamificação";
            this.NovoBarButtonItem.Id = 1;
            this.NovoBarButtonItem.Name = "NovoBarButtonItem";
            // 
            // EditarBarButtonItem
            // 
            this.EditarBarButtonItem.Caption = "Editar níveis";
            this.EditarBarButtonItem.Enabled = false;
            this.EditarBarButtonItem.Id = 2;
            this.EditarBarButtonItem.Name = "EditarBarButtonItem";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(998, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 618);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(998, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 591);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(998, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 591);
            // 
            // GamificacaoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 618);
            this.Controls.Add(this.GamificacoesGridControl);
            this.Controls.Add(this.NiveisGroupControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GamificacaoView";
            this.Text = "Níveis de funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.GamificacoesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacoesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGroupControl)).EndInit();
            this.NiveisGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GamificacoesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GamificacoesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn GamificacaoIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GamificacaoDescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GamificacaoSituacaoGridColumn;
        private DevExpress.XtraEditors.GroupControl NiveisGroupControl;
        private DevExpress.XtraGrid.GridControl NiveisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView NiveisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn NivelDescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UltimasMetasGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetasAlcancadasGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PesoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelPadraoGridColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar OpcoesBar;
        private DevExpress.XtraBars.BarButtonItem AtualizarBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NovoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EditarBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
