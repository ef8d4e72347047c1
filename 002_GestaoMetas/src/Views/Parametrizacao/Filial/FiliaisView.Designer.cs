namespace GestaoMetas.Views.Parametrizacao.Filial
{
    partial class FiliaisView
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
            this.FiliaisGridControl = new DevExpress.XtraGrid.GridControl();
            this.FiliaisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeFantasiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeRazaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GerenteGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenciaIntegracaoIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.OpcoesBar = new DevExpress.XtraBars.Bar();
            this.FuncionariosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PesosDiariosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.AusenciasBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.NiveisFuncionariosBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FiliaisGridControl
            // 
            this.FiliaisGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiliaisGridControl.Location = new System.Drawing.Point(0, 27);
            this.FiliaisGridControl.MainView = this.FiliaisGridView;
            this.FiliaisGridControl.Name = "FiliaisGridControl";
            this.FiliaisGridControl.Size = new System.Drawing.Size(998, 591);
            this.FiliaisGridControl.TabIndex = 0;
            this.FiliaisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FiliaisGridView});
            // 
            // FiliaisGridView
            // 
            this.FiliaisGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdGridColumn,
            this.NomeFantasiaGridColumn,
            this.NomeRazaoGridColumn,
            this.GerenteGridColumn,
            this.ReferenciaIntegracaoIdGridColumn});
            this.FiliaisGridView.GridControl = this.FiliaisGridControl;
            this.FiliaisGridView.Name = "FiliaisGridView";
            this.FiliaisGridView.OptionsBehavior.Editable = false;
            this.FiliaisGridView.OptionsView.ShowGroupPanel = false;
            // 
            // IdGridColumn
            // 
            this.IdGridColumn.Caption = "ID";
            this.IdGridColumn.FieldName = "Id";
            this.IdGridColumn.Name = "IdGridColumn";
            this.IdGridColumn.Visible = true;
            this.IdGridColumn.VisibleIndex = 0;
            this.IdGridColumn.Width = 60;
            // 
            // NomeFantasiaGridColumn
            // 
            this.NomeFantasiaGridColumn.Caption = "Nome fantasia";
            this.NomeFantasiaGridColumn.FieldName = "NomeFantasia";
            this.NomeFantasiaGridColumn.Name = "NomeFantasiaGridColumn";
            this.NomeFantasiaGridColumn.Visible = true;
            this.NomeFantasiaGridColumn.VisibleIndex = 1;
            this.NomeFantasiaGridColumn.Width = 250;
            // 
            // NomeRazaoGridColumn
            // 
            this.NomeRazaoGridColumn.Caption = "Razão social";
            this.NomeRazaoGridColumn.FieldName = "NomeRazao";
            this.NomeRazaoGridColumn.Name = "NomeRazaoGridColumn";
            this.NomeRazaoGridColumn.Visible = true;
            this.NomeRazaoGridColumn.VisibleIndex = 2;
            this.NomeRazaoGridColumn.Width = 300;
            // 
            // GerenteGridColumn
            // 
            this.GerenteGridColumn.Caption = "Gerente";
            this.GerenteGridColumn.FieldName = "Gerente.Nome";
            this.GerenteGridColumn.Name = "GerenteGridColumn";
            this.GerenteGridColumn.Visible = true;
            this.GerenteGridColumn.VisibleIndex = 3;
            this.GerenteGridColumn.Width = 250;
            // 
            // ReferenciaIntegracaoIdGridColumn
            // 
            this.ReferenciaIntegracaoIdGridColumn.Caption = "ID Integração";
            this.ReferenciaIntegracaoIdGridColumn.FieldName = "ReferenciaIntegracaoId";
            this.ReferenciaIntegracaoIdGridColumn.Name = "ReferenciaIntegracaoIdGridColumn";
            this.ReferenciaIntegracaoIdGridColumn.Visible = true;
            this.ReferenciaIntegracaoIdGridColumn.VisibleIndex = 4;
            this.ReferenciaIntegracaoIdGridColumn.Width = 100;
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
            this.FuncionariosBarButtonItem,
            this.PesosDiariosBarButtonItem,
            this.AusenciasBarButtonItem,
            this.NiveisFuncionariosBarButtonItem});
            this.barManager1.MainMenu = this.OpcoesBar;
            this.barManager1.MaxItemId = 4;
            // 
            // OpcoesBar
            // 
            this.OpcoesBar.BarName = "Main menu";
            this.OpcoesBar.DockCol = 0;
            this.OpcoesBar.DockRow = 0;
            this.OpcoesBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.OpcoesBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FuncionariosBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PesosDiariosBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AusenciasBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NiveisFuncionariosBarButtonItem)});
            this.OpcoesBar.OptionsBar.AllowQuickCustomization = false;
            this.OpcoesBar.OptionsBar.DrawDragBorder = false;
            this.OpcoesBar.OptionsBar.UseWholeRow = true;
            this.OpcoesBar.Text = "Main menu";
            // 
            // FuncionariosBarButtonItem
            // 
            this.FuncionariosBarButtonItem.Caption = "Funcionários";
            this.FuncionariosBarButtonItem.Id = 0;
            this.FuncionariosBarButtonItem.Name = "FuncionariosBarButtonItem";
            this.FuncionariosBarButtonItem.Tag = "GERENCIAR_FILIAIS";
            // 
            // PesosDiariosBarButtonItem
            // 
            this.PesosDiariosBarButtonItem.Caption = "Pesos diários";
            this.PesosDiariosBarButtonItem.Id = 1;
            this.PesosDiariosBarButtonItem.Name = "PesosDiariosBarButtonItem";
            this.PesosDiariosBarButtonItem.Tag = "CONFIGURAR_PESOS_DIARIOS_FILIAL";
            // 
            // AusenciasBarButtonItem
            // 
            this.AusenciasBarButtonItem.Caption = "Ausências";
            this.AusenciasBarButtonItem.Id = 2;
            this.AusenciasBarButtonItem.Name = "AusenciasBarButtonItem";
            this.AusenciasBarButtonItem.Tag = "CONFIGURAR_AUSENCIAS_FILIAL";
            // 
            // NiveisFuncionariosBarButtonItem
            // 
            this.NiveisFuncionariosBarButtonItem.Caption = "Níveis de funcionários";
            this.NiveisFuncionariosBarButtonItem.Id = 3;
            this.NiveisFuncionariosBarButtonItem.Name = "NiveisFuncionariosBarButtonItem";
            this.NiveisFuncionariosBarButtonItem.Tag = "DEFINIR_NIVEIS_FUNCIONARIOS";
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
            // FiliaisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 618);
            this.Controls.Add(this.FiliaisGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FiliaisView";
            this.Text = "Filiais";
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiliaisGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl FiliaisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FiliaisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeFantasiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeRazaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GerenteGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaIntegracaoIdGridColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar OpcoesBar;
        private DevExpress.XtraBars.BarButtonItem FuncionariosBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PesosDiariosBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem AusenciasBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem NiveisFuncionariosBarButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
