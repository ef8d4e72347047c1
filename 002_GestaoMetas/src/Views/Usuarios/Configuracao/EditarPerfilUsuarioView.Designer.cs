namespace GestaoMetas.Views.Usuarios.Configuracao
{
    partial class EditarPerfilUsuarioView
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
            this.PerfilPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.NomeTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.SituacaoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.PermissoesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PermissoesGridControl = new DevExpress.XtraGrid.GridControl();
            this.PermissoesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrupoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.PerfilPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).BeginInit();
            this.PermissoesGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermissoesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermissoesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PerfilPanelControl
            // 
            this.PerfilPanelControl.Controls.Add(this.NomeTextEditCustom);
            this.PerfilPanelControl.Controls.Add(this.SituacaoLookUpEditCustom);
            this.PerfilPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.PerfilPanelControl.Location = new System.Drawing.Point(0, 0);
            this.PerfilPanelControl.Name = "PerfilPanelControl";
            this.PerfilPanelControl.Size = new System.Drawing.Size(688, 72);
            this.PerfilPanelControl.TabIndex = 0;
            // 
            // NomeTextEditCustom
            // 
            this.NomeTextEditCustom.Location = new System.Drawing.Point(16, 16);
            this.NomeTextEditCustom.MinLength = 0;
            this.NomeTextEditCustom.Name = "NomeTextEditCustom";
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.Label = "Nome do perfil";
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.NomeTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NomeTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.NomeTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NomeTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NomeTextEditCustom.Size = new System.Drawing.Size(440, 42);
            this.NomeTextEditCustom.TabIndex = 0;
            // 
            // SituacaoLookUpEditCustom
            // 
            this.SituacaoLookUpEditCustom.Location = new System.Drawing.Point(472, 16);
            this.SituacaoLookUpEditCustom.Name = "SituacaoLookUpEditCustom";
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Situação";
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.SituacaoLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SituacaoLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.SituacaoLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SituacaoLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SituacaoLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.SituacaoLookUpEditCustom.Size = new System.Drawing.Size(200, 42);
            this.SituacaoLookUpEditCustom.TabIndex = 1;
            // 
            // PermissoesGroupControl
            // 
            this.PermissoesGroupControl.Controls.Add(this.PermissoesGridControl);
            this.PermissoesGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermissoesGroupControl.Location = new System.Drawing.Point(0, 72);
            this.PermissoesGroupControl.Name = "PermissoesGroupControl";
            this.PermissoesGroupControl.Size = new System.Drawing.Size(688, 354);
            this.PermissoesGroupControl.TabIndex = 1;
            this.PermissoesGroupControl.Text = "Permissões do perfil";
            // 
            // PermissoesGridControl
            // 
            this.PermissoesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermissoesGridControl.Location = new System.Drawing.Point(2, 23);
            this.PermissoesGridControl.MainView = this.PermissoesGridView;
            this.PermissoesGridControl.Name = "PermissoesGridControl";
            this.PermissoesGridControl.Size = new System.Drawing.Size(684, 329);
            this.PermissoesGridControl.TabIndex = 0;
            this.PermissoesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PermissoesGridView});
            // 
            // PermissoesGridView
            // 
            this.PermissoesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GrupoGridColumn,
            this.DescricaoGridColumn,
            this.NomeGridColumn});
            this.PermissoesGridView.GridControl = this.PermissoesGridControl;
            this.PermissoesGridView.Name = "PermissoesGridView";
            this.PermissoesGridView.OptionsBehavior.Editable = false;
            this.PermissoesGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.PermissoesGridView.OptionsSelection.MultiSelect = true;
            this.PermissoesGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.PermissoesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // GrupoGridColumn
            // 
            this.GrupoGridColumn.Caption = "Grupo";
            this.GrupoGridColumn.FieldName = "Grupo";
            this.GrupoGridColumn.Name = "GrupoGridColumn";
            this.GrupoGridColumn.Visible = true;
            this.GrupoGridColumn.VisibleIndex = 1;
            this.GrupoGridColumn.Width = 150;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Permissão";
            this.DescricaoGridColumn.FieldName = "Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 2;
            this.DescricaoGridColumn.Width = 300;
            // 
            // NomeGridColumn
            // 
            this.NomeGridColumn.Caption = "Código";
            this.NomeGridColumn.FieldName = "Nome";
            this.NomeGridColumn.Name = "NomeGridColumn";
            this.NomeGridColumn.Visible = true;
            this.NomeGridColumn.VisibleIndex = 3;
            this.NomeGridColumn.Width = 180;
            // 
            // EditarPerfilUsuarioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 450);
            this.Controls.Add(this.PermissoesGroupControl);
            this.Controls.Add(this.PerfilPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarPerfilUsuarioView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perfil de Usuário";
            this.Controls.SetChildIndex(this.PerfilPanelControl, 0);
            this.Controls.SetChildIndex(this.PermissoesGroupControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.PerfilPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NomeTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).EndInit();
            this.PermissoesGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermissoesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermissoesGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PerfilPanelControl;
        private Winforms.CustomControls.TextEditCustom NomeTextEditCustom;
        private Winforms.CustomControls.LookUpEditCustom SituacaoLookUpEditCustom;
        private DevExpress.XtraEditors.GroupControl PermissoesGroupControl;
        private DevExpress.XtraGrid.GridControl PermissoesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PermissoesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn GrupoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeGridColumn;
    }
}
