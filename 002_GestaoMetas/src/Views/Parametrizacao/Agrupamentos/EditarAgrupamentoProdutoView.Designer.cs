namespace GestaoMetas.Views.Parametrizacao.Agrupamentos
{
    partial class EditarAgrupamentoProdutoView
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
            this.AgrupamentoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.IdTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.DescricaoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TipoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.SituacaoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.ItensGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ItensGridControl = new DevExpress.XtraGrid.GridControl();
            this.ItensGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ReferenciaIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenciaIntegracaoIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItensBotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.AdicionarItensSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.RemoverItensSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.QuantidadeItensLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.AgrupamentoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoLookUpEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).BeginInit();
            this.ItensGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItensGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensGridView)).BeginInit();
            this.ItensBotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // AgrupamentoPanelControl
            // 
            this.AgrupamentoPanelControl.Controls.Add(this.IdTextEditCustom);
            this.AgrupamentoPanelControl.Controls.Add(this.DescricaoTextEditCustom);
            this.AgrupamentoPanelControl.Controls.Add(this.TipoLookUpEditCustom);
            this.AgrupamentoPanelControl.Controls.Add(this.SituacaoLookUpEditCustom);
            this.AgrupamentoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgrupamentoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.AgrupamentoPanelControl.Name = "AgrupamentoPanelControl";
            this.AgrupamentoPanelControl.Size = new System.Drawing.Size(756, 72);
            this.AgrupamentoPanelControl.TabIndex = 0;
            // 
            // IdTextEditCustom
            // 
            this.IdTextEditCustom.Location = new System.Drawing.Point(16, 16);
            this.IdTextEditCustom.MinLength = 0;
            this.IdTextEditCustom.Name = "IdTextEditCustom";
            this.IdTextEditCustom.Properties.AdvancedModeOptions.Label = "Id";
            this.IdTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.IdTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.IdTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.IdTextEditCustom.Properties.ReadOnly = true;
            this.IdTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.IdTextEditCustom.Size = new System.Drawing.Size(80, 42);
            this.IdTextEditCustom.TabIndex = 0;
            // 
            // DescricaoTextEditCustom
            // 
            this.DescricaoTextEditCustom.Location = new System.Drawing.Point(104, 16);
            this.DescricaoTextEditCustom.MinLength = 0;
            this.DescricaoTextEditCustom.Name = "DescricaoTextEditCustom";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.Label = "Descrição";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DescricaoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DescricaoTextEditCustom.Size = new System.Drawing.Size(330, 42);
            this.DescricaoTextEditCustom.TabIndex = 1;
            // 
            // TipoLookUpEditCustom
            // 
            this.TipoLookUpEditCustom.Location = new System.Drawing.Point(442, 16);
            this.TipoLookUpEditCustom.Name = "TipoLookUpEditCustom";
            this.TipoLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Tipo";
            this.TipoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TipoLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoLookUpEditCustom.Properties.NullText = "";
            this.TipoLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoLookUpEditCustom.Size = new System.Drawing.Size(160, 42);
            this.TipoLookUpEditCustom.TabIndex = 2;
            // 
            // SituacaoLookUpEditCustom
            // 
            this.SituacaoLookUpEditCustom.Location = new System.Drawing.Point(610, 16);
            this.SituacaoLookUpEditCustom.Name = "SituacaoLookUpEditCustom";
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Situação";
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SituacaoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.SituacaoLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SituacaoLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.SituacaoLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SituacaoLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SituacaoLookUpEditCustom.Properties.NullText = "";
            this.SituacaoLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.SituacaoLookUpEditCustom.Size = new System.Drawing.Size(130, 42);
            this.SituacaoLookUpEditCustom.TabIndex = 3;
            // 
            // ItensGroupControl
            // 
            this.ItensGroupControl.Controls.Add(this.ItensGridControl);
            this.ItensGroupControl.Controls.Add(this.ItensBotoesPanelControl);
            this.ItensGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItensGroupControl.Location = new System.Drawing.Point(0, 72);
            this.ItensGroupControl.Name = "ItensGroupControl";
            this.ItensGroupControl.Size = new System.Drawing.Size(756, 354);
            this.ItensGroupControl.TabIndex = 1;
            this.ItensGroupControl.Text = "Itens do agrupamento";
            // 
            // ItensGridControl
            // 
            this.ItensGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItensGridControl.Location = new System.Drawing.Point(2, 23);
            this.ItensGridControl.MainView = this.ItensGridView;
            this.ItensGridControl.Name = "ItensGridControl";
            this.ItensGridControl.Size = new System.Drawing.Size(752, 285);
            this.ItensGridControl.TabIndex = 0;
            this.ItensGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ItensGridView});
            // 
            // ItensGridView
            // 
            this.ItensGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ReferenciaIdGridColumn,
            this.DescricaoGridColumn,
            this.ReferenciaIntegracaoIdGridColumn});
            this.ItensGridView.GridControl = this.ItensGridControl;
            this.ItensGridView.Name = "ItensGridView";
            this.ItensGridView.OptionsBehavior.Editable = false;
            this.ItensGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.ItensGridView.OptionsSelection.MultiSelect = true;
            this.ItensGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.ItensGridView.OptionsView.ShowGroupPanel = false;
            // 
            // ReferenciaIdGridColumn
            // 
            this.ReferenciaIdGridColumn.Caption = "ID";
            this.ReferenciaIdGridColumn.FieldName = "ReferenciaId";
            this.ReferenciaIdGridColumn.Name = "ReferenciaIdGridColumn";
            this.ReferenciaIdGridColumn.Visible = true;
            this.ReferenciaIdGridColumn.VisibleIndex = 1;
            this.ReferenciaIdGridColumn.Width = 80;
            // 
            // DescricaoGridColumn
            // 
            this.DescricaoGridColumn.Caption = "Descrição";
            this.DescricaoGridColumn.FieldName = "Descricao";
            this.DescricaoGridColumn.Name = "DescricaoGridColumn";
            this.DescricaoGridColumn.Visible = true;
            this.DescricaoGridColumn.VisibleIndex = 2;
            this.DescricaoGridColumn.Width = 420;
            // 
            // ReferenciaIntegracaoIdGridColumn
            // 
            this.ReferenciaIntegracaoIdGridColumn.Caption = "ID Integração";
            this.ReferenciaIntegracaoIdGridColumn.FieldName = "ReferenciaIntegracaoId";
            this.ReferenciaIntegracaoIdGridColumn.Name = "ReferenciaIntegracaoIdGridColumn";
            this.ReferenciaIntegracaoIdGridColumn.Visible = true;
            this.ReferenciaIntegracaoIdGridColumn.VisibleIndex = 3;
            this.ReferenciaIntegracaoIdGridColumn.Width = 120;
            // 
            // ItensBotoesPanelControl
            // 
            this.ItensBotoesPanelControl.Controls.Add(this.AdicionarItensSimpleButton);
            this.ItensBotoesPanelControl.Controls.Add(this.RemoverItensSimpleButton);
            this.ItensBotoesPanelControl.Controls.Add(this.QuantidadeItensLabelControl);
            this.ItensBotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ItensBotoesPanelControl.Location = new System.Drawing.Point(2, 308);
            this.ItensBotoesPanelControl.Name = "ItensBotoesPanelControl";
            this.ItensBotoesPanelControl.Size = new System.Drawing.Size(752, 44);
            this.ItensBotoesPanelControl.TabIndex = 1;
            // 
            // AdicionarItensSimpleButton
            // 
            this.AdicionarItensSimpleButton.Location = new System.Drawing.Point(6, 5);
            this.AdicionarItensSimpleButton.Name = "AdicionarItensSimpleButton";
            this.AdicionarItensSimpleButton.Size = new System.Drawing.Size(180, 34);
            this.AdicionarItensSimpleButton.TabIndex = 0;
            this.AdicionarItensSimpleButton.Text = "Adicionar itens";
            // 
            // RemoverItensSimpleButton
            // 
            this.RemoverItensSimpleButton.Location = new System.Drawing.Point(192, 5);
            this.RemoverItensSimpleButton.Name = "RemoverItensSimpleButton";
            this.RemoverItensSimpleButton.Size = new System.Drawing.Size(200, 34);
            this.RemoverItensSimpleButton.TabIndex = 1;
            this.RemoverItensSimpleButton.Text = "Remover selecionados (Del)";
            // 
            // QuantidadeItensLabelControl
            // 
            this.QuantidadeItensLabelControl.Location = new System.Drawing.Point(410, 14);
            this.QuantidadeItensLabelControl.Name = "QuantidadeItensLabelControl";
            this.QuantidadeItensLabelControl.Size = new System.Drawing.Size(120, 17);
            this.QuantidadeItensLabelControl.TabIndex = 2;
            this.QuantidadeItensLabelControl.Text = "0 itens";
            // 
            // EditarAgrupamentoProdutoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 450);
            this.Controls.Add(this.ItensGroupControl);
            this.Controls.Add(this.AgrupamentoPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarAgrupamentoProdutoView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agrupamento de Produtos";
            this.Controls.SetChildIndex(this.AgrupamentoPanelControl, 0);
            this.Controls.SetChildIndex(this.ItensGroupControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.AgrupamentoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoLookUpEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).EndInit();
            this.ItensGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItensGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensGridView)).EndInit();
            this.ItensBotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl AgrupamentoPanelControl;
        private Winforms.CustomControls.TextEditCustom IdTextEditCustom;
        private Winforms.CustomControls.TextEditCustom DescricaoTextEditCustom;
        private Winforms.CustomControls.LookUpEditCustom TipoLookUpEditCustom;
        private Winforms.CustomControls.LookUpEditCustom SituacaoLookUpEditCustom;
        private DevExpress.XtraEditors.GroupControl ItensGroupControl;
        private DevExpress.XtraGrid.GridControl ItensGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ItensGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaIntegracaoIdGridColumn;
        private DevExpress.XtraEditors.PanelControl ItensBotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton AdicionarItensSimpleButton;
        private DevExpress.XtraEditors.SimpleButton RemoverItensSimpleButton;
        private DevExpress.XtraEditors.LabelControl QuantidadeItensLabelControl;
    }
}
