namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    partial class SelecaoDashboardView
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
            this.DashboardsGridControl = new DevExpress.XtraGrid.GridControl();
            this.DashboardsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SomenteLeituraGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InativoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ExibirInativosCheckBox = new System.Windows.Forms.CheckBox();
            this.EditarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CarregarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.DashboardsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashboardsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // DashboardsGridControl
            // 
            this.DashboardsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashboardsGridControl.Location = new System.Drawing.Point(0, 0);
            this.DashboardsGridControl.MainView = this.DashboardsGridView;
            this.DashboardsGridControl.Name = "DashboardsGridControl";
            this.DashboardsGridControl.Size = new System.Drawing.Size(640, 354);
            this.DashboardsGridControl.TabIndex = 0;
            this.DashboardsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DashboardsGridView});
            // 
            // DashboardsGridView
            // 
            this.DashboardsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdGridColumn,
            this.DescricaoGridColumn,
            this.SomenteLeituraGridColumn,
            this.InativoGridColumn});
            this.DashboardsGridView.GridControl = this.DashboardsGridControl;
            this.DashboardsGridView.Name = "DashboardsGridView";
            this.DashboardsGridView.OptionsBehavior.Editable = false;
            this.DashboardsGridView.OptionsView.ShowGroupPanel = false;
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
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Dashboard";
            this.DescricaoGridColumn.FieldName = "Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 1;
            this.DescricaoGridColumn.Width = 360;
            // 
            // SomenteLeituraGridColumn
            // 
            this.SomenteLeituraGridColumn.Caption = "Bloqueado";
            this.SomenteLeituraGridColumn.FieldName = "SomenteLeitura";
            this.SomenteLeituraGridColumn.Name = "SomenteLeituraGridColumn";
            this.SomenteLeituraGridColumn.Visible = true;
            this.SomenteLeituraGridColumn.VisibleIndex = 2;
            this.SomenteLeituraGridColumn.Width = 90;
            // 
            // InativoGridColumn
            // 
            this.InativoGridColumn.Caption = "Inativo";
            this.InativoGridColumn.FieldName = "Inativo";
            this.InativoGridColumn.Name = "InativoGridColumn";
            this.InativoGridColumn.Visible = true;
            this.InativoGridColumn.VisibleIndex = 3;
            this.InativoGridColumn.Width = 90;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.ExibirInativosCheckBox);
            this.BotoesPanelControl.Controls.Add(this.EditarSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CarregarSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.CancelarSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 354);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(640, 46);
            this.BotoesPanelControl.TabIndex = 1;
            // 
            // ExibirInativosCheckBox
            // 
            this.ExibirInativosCheckBox.AutoSize = true;
            this.ExibirInativosCheckBox.Location = new System.Drawing.Point(12, 15);
            this.ExibirInativosCheckBox.Name = "ExibirInativosCheckBox";
            this.ExibirInativosCheckBox.Size = new System.Drawing.Size(100, 17);
            this.ExibirInativosCheckBox.TabIndex = 0;
            this.ExibirInativosCheckBox.Text = "Exibir inativos";
            // 
            // EditarSimpleButton
            // 
            this.EditarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EditarSimpleButton.Location = new System.Drawing.Point(316, 8);
            this.EditarSimpleButton.Name = "EditarSimpleButton";
            this.EditarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.EditarSimpleButton.TabIndex = 1;
            this.EditarSimpleButton.Tag = "CRIAR_DASHBOARDS";
            this.EditarSimpleButton.Text = "Editar";
            // 
            // CarregarSimpleButton
            // 
            this.CarregarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CarregarSimpleButton.Location = new System.Drawing.Point(424, 8);
            this.CarregarSimpleButton.Name = "CarregarSimpleButton";
            this.CarregarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.CarregarSimpleButton.TabIndex = 2;
            this.CarregarSimpleButton.Text = "Carregar";
            // 
            // CancelarSimpleButton
            // 
            this.CancelarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarSimpleButton.Location = new System.Drawing.Point(532, 8);
            this.CancelarSimpleButton.Name = "CancelarSimpleButton";
            this.CancelarSimpleButton.Size = new System.Drawing.Size(100, 30);
            this.CancelarSimpleButton.TabIndex = 3;
            this.CancelarSimpleButton.Text = "Cancelar";
            // 
            // SelecaoDashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarSimpleButton;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.DashboardsGridControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelecaoDashboardView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar dashboard";
            ((System.ComponentModel.ISupportInitialize)(this.DashboardsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashboardsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.BotoesPanelControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl DashboardsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DashboardsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SomenteLeituraGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn InativoGridColumn;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private System.Windows.Forms.CheckBox ExibirInativosCheckBox;
        private DevExpress.XtraEditors.SimpleButton EditarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CarregarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelarSimpleButton;
    }
}
