namespace GestaoMetas.Views.Gamificacao
{
    partial class EditarNiveisView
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
            this.ConteudoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.NiveisGridControl = new DevExpress.XtraGrid.GridControl();
            this.NiveisGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NivelDescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UltimasMetasGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MetasAlcancadasGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PesoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelPadraoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.NivelDescricaoTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.UltimasMetasNumericTextEdit = new Winforms.CustomControls.NumericTextEditCustom();
            this.MetasAlcancadasNumericTextEdit = new Winforms.CustomControls.NumericTextEditCustom();
            this.PesoNumericTextEdit = new Winforms.CustomControls.NumericTextEditCustom();
            this.NivelPadraoCheckBox = new System.Windows.Forms.CheckBox();
            this.AdicionarNivelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GamificacaoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.IdTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.DescricaoTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.SituacaoLookUpEdit = new Winforms.CustomControls.LookUpEditCustom();
            ((System.ComponentModel.ISupportInitialize)(this.ConteudoPanelControl)).BeginInit();
            this.ConteudoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelGroupControl)).BeginInit();
            this.NivelGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NivelDescricaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltimasMetasNumericTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasAlcancadasNumericTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesoNumericTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoPanelControl)).BeginInit();
            this.GamificacaoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ConteudoPanelControl
            // 
            this.ConteudoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ConteudoPanelControl.Controls.Add(this.NiveisGridControl);
            this.ConteudoPanelControl.Controls.Add(this.NivelGroupControl);
            this.ConteudoPanelControl.Controls.Add(this.GamificacaoPanelControl);
            this.ConteudoPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConteudoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.ConteudoPanelControl.Name = "ConteudoPanelControl";
            this.ConteudoPanelControl.Size = new System.Drawing.Size(760, 476);
            this.ConteudoPanelControl.TabIndex = 0;
            // 
            // NiveisGridControl
            // 
            this.NiveisGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NiveisGridControl.Location = new System.Drawing.Point(0, 164);
            this.NiveisGridControl.MainView = this.NiveisGridView;
            this.NiveisGridControl.Name = "NiveisGridControl";
            this.NiveisGridControl.Size = new System.Drawing.Size(760, 312);
            this.NiveisGridControl.TabIndex = 2;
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
            this.NivelDescricaoGridColumn.Width = 260;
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
            // NivelGroupControl
            // 
            this.NivelGroupControl.Controls.Add(this.NivelDescricaoTextEdit);
            this.NivelGroupControl.Controls.Add(this.UltimasMetasNumericTextEdit);
            this.NivelGroupControl.Controls.Add(this.MetasAlcancadasNumericTextEdit);
            this.NivelGroupControl.Controls.Add(this.PesoNumericTextEdit);
            this.NivelGroupControl.Controls.Add(this.NivelPadraoCheckBox);
            this.NivelGroupControl.Controls.Add(this.AdicionarNivelSimpleButton);
            this.NivelGroupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.NivelGroupControl.Location = new System.Drawing.Point(0, 58);
            this.NivelGroupControl.Name = "NivelGroupControl";
            this.NivelGroupControl.Size = new System.Drawing.Size(760, 106);
            this.NivelGroupControl.TabIndex = 1;
            this.NivelGroupControl.Text = "Nível (duplo clique num nível da lista para editá-lo)";
            // 
            // NivelDescricaoTextEdit
            // 
            this.NivelDescricaoTextEdit.Location = new System.Drawing.Point(8, 24);
            this.NivelDescricaoTextEdit.MinLength = 0;
            this.NivelDescricaoTextEdit.Name = "NivelDescricaoTextEdit";
            this.NivelDescricaoTextEdit.Properties.AdvancedModeOptions.Label = "Descrição do nível";
            this.NivelDescricaoTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NivelDescricaoTextEdit.Size = new System.Drawing.Size(220, 42);
            this.NivelDescricaoTextEdit.TabIndex = 0;
            // 
            // UltimasMetasNumericTextEdit
            // 
            this.UltimasMetasNumericTextEdit.Location = new System.Drawing.Point(234, 24);
            this.UltimasMetasNumericTextEdit.Name = "UltimasMetasNumericTextEdit";
            this.UltimasMetasNumericTextEdit.Properties.AdvancedModeOptions.Label = "Últimas metas";
            this.UltimasMetasNumericTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.UltimasMetasNumericTextEdit.Size = new System.Drawing.Size(110, 42);
            this.UltimasMetasNumericTextEdit.TabIndex = 1;
            // 
            // MetasAlcancadasNumericTextEdit
            // 
            this.MetasAlcancadasNumericTextEdit.Location = new System.Drawing.Point(350, 24);
            this.MetasAlcancadasNumericTextEdit.Name = "MetasAlcancadasNumericTextEdit";
            this.MetasAlcancadasNumericTextEdit.Properties.AdvancedModeOptions.Label = "Metas alcançadas";
            this.MetasAlcancadasNumericTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.MetasAlcancadasNumericTextEdit.Size = new System.Drawing.Size(120, 42);
            this.MetasAlcancadasNumericTextEdit.TabIndex = 2;
            // 
            // PesoNumericTextEdit
            // 
            this.PesoNumericTextEdit.Location = new System.Drawing.Point(476, 24);
            this.PesoNumericTextEdit.Name = "PesoNumericTextEdit";
            this.PesoNumericTextEdit.Properties.AdvancedModeOptions.Label = "Peso";
            this.PesoNumericTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PesoNumericTextEdit.Size = new System.Drawing.Size(80, 42);
            this.PesoNumericTextEdit.TabIndex = 3;
            // 
            // NivelPadraoCheckBox
            // 
            this.NivelPadraoCheckBox.Location = new System.Drawing.Point(566, 36);
            this.NivelPadraoCheckBox.Name = "NivelPadraoCheckBox";
            this.NivelPadraoCheckBox.Size = new System.Drawing.Size(100, 22);
            this.NivelPadraoCheckBox.TabIndex = 4;
            this.NivelPadraoCheckBox.Text = "Nível padrão";
            // 
            // AdicionarNivelSimpleButton
            // 
            this.AdicionarNivelSimpleButton.Location = new System.Drawing.Point(8, 70);
            this.AdicionarNivelSimpleButton.Name = "AdicionarNivelSimpleButton";
            this.AdicionarNivelSimpleButton.Size = new System.Drawing.Size(150, 30);
            this.AdicionarNivelSimpleButton.TabIndex = 5;
            this.AdicionarNivelSimpleButton.Text = "Adicionar nível";
            // 
            // GamificacaoPanelControl
            // 
            this.GamificacaoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GamificacaoPanelControl.Controls.Add(this.IdTextEdit);
            this.GamificacaoPanelControl.Controls.Add(this.DescricaoTextEdit);
            this.GamificacaoPanelControl.Controls.Add(this.SituacaoLookUpEdit);
            this.GamificacaoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.GamificacaoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.GamificacaoPanelControl.Name = "GamificacaoPanelControl";
            this.GamificacaoPanelControl.Size = new System.Drawing.Size(760, 58);
            this.GamificacaoPanelControl.TabIndex = 0;
            // 
            // IdTextEdit
            // 
            this.IdTextEdit.Location = new System.Drawing.Point(8, 8);
            this.IdTextEdit.MinLength = 0;
            this.IdTextEdit.Name = "IdTextEdit";
            this.IdTextEdit.Properties.AdvancedModeOptions.Label = "Id";
            this.IdTextEdit.Properties.ReadOnly = true;
            this.IdTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.IdTextEdit.Size = new System.Drawing.Size(70, 42);
            this.IdTextEdit.TabIndex = 0;
            this.IdTextEdit.TabStop = false;
            // 
            // DescricaoTextEdit
            // 
            this.DescricaoTextEdit.Location = new System.Drawing.Point(84, 8);
            this.DescricaoTextEdit.MinLength = 0;
            this.DescricaoTextEdit.Name = "DescricaoTextEdit";
            this.DescricaoTextEdit.Properties.AdvancedModeOptions.Label = "Descrição da gamificação";
            this.DescricaoTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DescricaoTextEdit.Size = new System.Drawing.Size(450, 42);
            this.DescricaoTextEdit.TabIndex = 1;
            // 
            // SituacaoLookUpEdit
            // 
            this.SituacaoLookUpEdit.Location = new System.Drawing.Point(540, 8);
            this.SituacaoLookUpEdit.Name = "SituacaoLookUpEdit";
            this.SituacaoLookUpEdit.Properties.AdvancedModeOptions.Label = "Situação";
            this.SituacaoLookUpEdit.Properties.NullText = "";
            this.SituacaoLookUpEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.SituacaoLookUpEdit.Size = new System.Drawing.Size(150, 42);
            this.SituacaoLookUpEdit.TabIndex = 2;
            // 
            // EditarNiveisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.ConteudoPanelControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarNiveisView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editar Gamificação";
            this.Controls.SetChildIndex(this.ConteudoPanelControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ConteudoPanelControl)).EndInit();
            this.ConteudoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelGroupControl)).EndInit();
            this.NivelGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NivelDescricaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltimasMetasNumericTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasAlcancadasNumericTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesoNumericTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamificacaoPanelControl)).EndInit();
            this.GamificacaoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl ConteudoPanelControl;
        private DevExpress.XtraGrid.GridControl NiveisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView NiveisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn NivelDescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UltimasMetasGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetasAlcancadasGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PesoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelPadraoGridColumn;
        private DevExpress.XtraEditors.GroupControl NivelGroupControl;
        private Winforms.CustomControls.TextEditCustom NivelDescricaoTextEdit;
        private Winforms.CustomControls.NumericTextEditCustom UltimasMetasNumericTextEdit;
        private Winforms.CustomControls.NumericTextEditCustom MetasAlcancadasNumericTextEdit;
        private Winforms.CustomControls.NumericTextEditCustom PesoNumericTextEdit;
        private System.Windows.Forms.CheckBox NivelPadraoCheckBox;
        private DevExpress.XtraEditors.SimpleButton AdicionarNivelSimpleButton;
        private DevExpress.XtraEditors.PanelControl GamificacaoPanelControl;
        private Winforms.CustomControls.TextEditCustom IdTextEdit;
        private Winforms.CustomControls.TextEditCustom DescricaoTextEdit;
        private Winforms.CustomControls.LookUpEditCustom SituacaoLookUpEdit;
    }
}
