namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    partial class FilialFuncionariosView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilialFuncionariosView));
            this.FilialAusenciasViewlayoutControl2ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GerentePanel = new System.Windows.Forms.Panel();
            this.GerenteSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.FilialIdTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.FilialTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.RegistrosGridControl = new DevExpress.XtraGrid.GridControl();
            this.RegistrosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenciaIntegracaoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RemoverSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AdicionarFuncionarioButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GerenteLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.QuantidadeRegistrosSimpleLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.FilialAusenciasViewlayoutControl2ConvertedLayout)).BeginInit();
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.SuspendLayout();
            this.GerentePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GerenteLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantidadeRegistrosSimpleLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // FilialAusenciasViewlayoutControl2ConvertedLayout
            // 
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.GerentePanel);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.FilialIdTextEdit);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.FilialTextEdit);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.RegistrosGridControl);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.RemoverSimpleButton);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Controls.Add(this.AdicionarFuncionarioButton);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Name = "FilialAusenciasViewlayoutControl2ConvertedLayout";
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(848, 212, 650, 400);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Root = this.layoutControlGroup1;
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.Size = new System.Drawing.Size(731, 422);
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.TabIndex = 2;
            // 
            // GerentePanel
            // 
            this.GerentePanel.Controls.Add(this.GerenteSearchButtonEditCustom);
            this.GerentePanel.Location = new System.Drawing.Point(24, 356);
            this.GerentePanel.Name = "GerentePanel";
            this.GerentePanel.Size = new System.Drawing.Size(683, 42);
            this.GerentePanel.TabIndex = 26;
            // 
            // GerenteSearchButtonEditCustom
            // 
            this.GerenteSearchButtonEditCustom.Appearance.BorderColor = System.Drawing.Color.Red;
            this.GerenteSearchButtonEditCustom.Appearance.Options.UseBorderColor = true;
            this.GerenteSearchButtonEditCustom.CanClear = true;
            this.GerenteSearchButtonEditCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GerenteSearchButtonEditCustom.Id = 0;
            this.GerenteSearchButtonEditCustom.Label = " Gerente";
            this.GerenteSearchButtonEditCustom.Location = new System.Drawing.Point(0, 0);
            this.GerenteSearchButtonEditCustom.Name = "GerenteSearchButtonEditCustom";
            this.GerenteSearchButtonEditCustom.Size = new System.Drawing.Size(683, 42);
            this.GerenteSearchButtonEditCustom.TabIndex = 26;
            this.GerenteSearchButtonEditCustom.Value = "";
            // 
            // FilialIdTextEdit
            // 
            this.FilialIdTextEdit.Location = new System.Drawing.Point(12, 12);
            this.FilialIdTextEdit.MinLength = 0;
            this.FilialIdTextEdit.Name = "FilialIdTextEdit";
            this.FilialIdTextEdit.Properties.AdvancedModeOptions.Label = "Id";
            this.FilialIdTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialIdTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.FilialIdTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialIdTextEdit.Properties.Appearance.Options.UseFont = true;
            this.FilialIdTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.FilialIdTextEdit.Properties.ReadOnly = true;
            this.FilialIdTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.FilialIdTextEdit.Size = new System.Drawing.Size(75, 42);
            this.FilialIdTextEdit.StyleController = this.FilialAusenciasViewlayoutControl2ConvertedLayout;
            this.FilialIdTextEdit.TabIndex = 23;
            // 
            // FilialTextEdit
            // 
            this.FilialTextEdit.Location = new System.Drawing.Point(91, 12);
            this.FilialTextEdit.MinLength = 0;
            this.FilialTextEdit.Name = "FilialTextEdit";
            this.FilialTextEdit.Properties.AdvancedModeOptions.Label = "Filial";
            this.FilialTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialTextEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.FilialTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilialTextEdit.Properties.Appearance.Options.UseFont = true;
            this.FilialTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.FilialTextEdit.Properties.ReadOnly = true;
            this.FilialTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.FilialTextEdit.Size = new System.Drawing.Size(628, 42);
            this.FilialTextEdit.StyleController = this.FilialAusenciasViewlayoutControl2ConvertedLayout;
            this.FilialTextEdit.TabIndex = 22;
            // 
            // RegistrosGridControl
            // 
            this.RegistrosGridControl.Location = new System.Drawing.Point(12, 58);
            this.RegistrosGridControl.MainView = this.RegistrosGridView;
            this.RegistrosGridControl.Name = "RegistrosGridControl";
            this.RegistrosGridControl.Size = new System.Drawing.Size(707, 204);
            this.RegistrosGridControl.TabIndex = 14;
            this.RegistrosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RegistrosGridView});
            // 
            // RegistrosGridView
            // 
            this.RegistrosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioIdGridColumn,
            this.NomeGridColumn,
            this.ReferenciaIntegracaoId});
            this.RegistrosGridView.GridControl = this.RegistrosGridControl;
            this.RegistrosGridView.Name = "RegistrosGridView";
            this.RegistrosGridView.OptionsBehavior.Editable = false;
            this.RegistrosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.RegistrosGridView.OptionsSelection.MultiSelect = true;
            this.RegistrosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.RegistrosGridView.OptionsView.ColumnAutoWidth = false;
            this.RegistrosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioIdGridColumn
            // 
            this.FuncionarioIdGridColumn.Caption = "ID";
            this.FuncionarioIdGridColumn.FieldName = "Id";
            this.FuncionarioIdGridColumn.Name = "FuncionarioIdGridColumn";
            this.FuncionarioIdGridColumn.Visible = true;
            this.FuncionarioIdGridColumn.VisibleIndex = 1;
            this.FuncionarioIdGridColumn.Width = 65;
            // 
            // NomeGridColumn
            // 
            this.NomeGridColumn.Caption = "Nome";
            this.NomeGridColumn.FieldName = "Nome";
            this.NomeGridColumn.Name = "NomeGridColumn";
            this.NomeGridColumn.Visible = true;
            this.NomeGridColumn.VisibleIndex = 2;
            this.NomeGridColumn.Width = 430;
            // 
            // ReferenciaIntegracaoId
            // 
            this.ReferenciaIntegracaoId.Caption = "ID Integração";
            this.ReferenciaIntegracaoId.FieldName = "ReferenciaIntegracaoId";
            this.ReferenciaIntegracaoId.Name = "ReferenciaIntegracaoId";
            this.ReferenciaIntegracaoId.Visible = true;
            this.ReferenciaIntegracaoId.VisibleIndex = 3;
            // 
            // RemoverSimpleButton
            // 
            this.RemoverSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RemoverSimpleButton.ImageOptions.SvgImage")));
            this.RemoverSimpleButton.Location = new System.Drawing.Point(215, 283);
            this.RemoverSimpleButton.Name = "RemoverSimpleButton";
            this.RemoverSimpleButton.Size = new System.Drawing.Size(198, 36);
            this.RemoverSimpleButton.StyleController = this.FilialAusenciasViewlayoutControl2ConvertedLayout;
            this.RemoverSimpleButton.TabIndex = 18;
            this.RemoverSimpleButton.Text = "Remover selecionados (Del)";
            // 
            // AdicionarFuncionarioButton
            // 
            this.AdicionarFuncionarioButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarFuncionarioButton.ImageOptions.SvgImage")));
            this.AdicionarFuncionarioButton.Location = new System.Drawing.Point(12, 283);
            this.AdicionarFuncionarioButton.Name = "AdicionarFuncionarioButton";
            this.AdicionarFuncionarioButton.Size = new System.Drawing.Size(199, 36);
            this.AdicionarFuncionarioButton.StyleController = this.FilialAusenciasViewlayoutControl2ConvertedLayout;
            this.AdicionarFuncionarioButton.TabIndex = 16;
            this.AdicionarFuncionarioButton.Text = "Adicionar";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.GerenteLayoutControlGroup,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.QuantidadeRegistrosSimpleLabel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(731, 422);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AdicionarFuncionarioButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 271);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(203, 40);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(405, 271);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(306, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.RemoverSimpleButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(203, 271);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(202, 40);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // GerenteLayoutControlGroup
            // 
            this.GerenteLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.GerenteLayoutControlGroup.Location = new System.Drawing.Point(0, 311);
            this.GerenteLayoutControlGroup.Name = "GerenteLayoutControlGroup";
            this.GerenteLayoutControlGroup.Size = new System.Drawing.Size(711, 91);
            this.GerenteLayoutControlGroup.Text = "Gerente";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.GerentePanel;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(687, 46);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RegistrosGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(711, 208);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.FilialTextEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(79, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(632, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.FilialIdTextEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(79, 46);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // QuantidadeRegistrosSimpleLabel
            // 
            this.QuantidadeRegistrosSimpleLabel.AllowHotTrack = false;
            this.QuantidadeRegistrosSimpleLabel.Location = new System.Drawing.Point(0, 254);
            this.QuantidadeRegistrosSimpleLabel.Name = "QuantidadeRegistrosSimpleLabel";
            this.QuantidadeRegistrosSimpleLabel.Size = new System.Drawing.Size(711, 17);
            this.QuantidadeRegistrosSimpleLabel.Text = "0 itens";
            this.QuantidadeRegistrosSimpleLabel.TextSize = new System.Drawing.Size(31, 13);
            // 
            // FilialFuncionariosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 422);
            this.Controls.Add(this.FilialAusenciasViewlayoutControl2ConvertedLayout);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilialFuncionariosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.FilialAusenciasViewlayoutControl2ConvertedLayout)).EndInit();
            this.FilialAusenciasViewlayoutControl2ConvertedLayout.ResumeLayout(false);
            this.GerentePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GerenteLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantidadeRegistrosSimpleLabel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl FilialAusenciasViewlayoutControl2ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl RegistrosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RegistrosGridView;
        private DevExpress.XtraEditors.SimpleButton AdicionarFuncionarioButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeGridColumn;
        private DevExpress.XtraEditors.SimpleButton RemoverSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup GerenteLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Winforms.CustomControls.TextEditCustom FilialIdTextEdit;
        private Winforms.CustomControls.TextEditCustom FilialTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaIntegracaoId;
        private DevExpress.XtraLayout.SimpleLabelItem QuantidadeRegistrosSimpleLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Panel GerentePanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Winforms.CustomControls.SearchButtonEditCustom GerenteSearchButtonEditCustom;
    }
}
