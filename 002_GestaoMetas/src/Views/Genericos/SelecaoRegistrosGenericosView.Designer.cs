namespace GestaoMetas.Views.Genericos
{
    partial class SelecaoRegistrosGenericosView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelecaoRegistrosGenericosView));
            this.RegistrosGridControl = new DevExpress.XtraGrid.GridControl();
            this.RegistrosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AplicarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.FiltrosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DescricaoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.IdTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.MensagemPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RegistrosGridControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AplicarSimpleButtonitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.StatusLabelControl = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout)).BeginInit();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensagemPanelControl)).BeginInit();
            this.MensagemPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControlitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AplicarSimpleButtonitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // RegistrosGridControl
            // 
            this.RegistrosGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegistrosGridControl.Location = new System.Drawing.Point(12, 58);
            this.RegistrosGridControl.MainView = this.RegistrosGridView;
            this.RegistrosGridControl.Name = "RegistrosGridControl";
            this.RegistrosGridControl.Size = new System.Drawing.Size(774, 364);
            this.RegistrosGridControl.TabIndex = 13;
            this.RegistrosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RegistrosGridView});
            this.RegistrosGridControl.Visible = false;
            // 
            // RegistrosGridView
            // 
            this.RegistrosGridView.GridControl = this.RegistrosGridControl;
            this.RegistrosGridView.Name = "RegistrosGridView";
            this.RegistrosGridView.OptionsBehavior.Editable = false;
            this.RegistrosGridView.OptionsFind.AllowFindPanel = false;
            this.RegistrosGridView.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.RegistrosGridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.RegistrosGridView.OptionsFind.FindNullPrompt = "Pesquisar nos registros...";
            this.RegistrosGridView.OptionsFind.ShowCloseButton = false;
            this.RegistrosGridView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.RegistrosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.RegistrosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.RegistrosGridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.RegistrosGridView.OptionsSelection.MultiSelect = true;
            this.RegistrosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.RegistrosGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.RegistrosGridView.OptionsView.ColumnAutoWidth = false;
            this.RegistrosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AplicarSimpleButton
            // 
            this.AplicarSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AplicarSimpleButton.ImageOptions.SvgImage")));
            this.AplicarSimpleButton.Location = new System.Drawing.Point(595, 443);
            this.AplicarSimpleButton.Name = "AplicarSimpleButton";
            this.AplicarSimpleButton.Size = new System.Drawing.Size(191, 36);
            this.AplicarSimpleButton.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.AplicarSimpleButton.TabIndex = 15;
            this.AplicarSimpleButton.Text = "(F2) Selecionar";
            // 
            // SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout
            // 
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.FiltrosSimpleButton);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.DescricaoTextEditCustom);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.IdTextEditCustom);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.MensagemPanelControl);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.RegistrosGridControl);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Controls.Add(this.AplicarSimpleButton);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Name = "SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout";
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(507, 219, 650, 400);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(798, 491);
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.TabIndex = 18;
            // 
            // FiltrosSimpleButton
            // 
            this.FiltrosSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FiltrosSimpleButton.ImageOptions.SvgImage")));
            this.FiltrosSimpleButton.Location = new System.Drawing.Point(703, 12);
            this.FiltrosSimpleButton.Name = "FiltrosSimpleButton";
            this.FiltrosSimpleButton.Size = new System.Drawing.Size(83, 42);
            this.FiltrosSimpleButton.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.FiltrosSimpleButton.TabIndex = 21;
            this.FiltrosSimpleButton.Text = "Filtros";
            // 
            // DescricaoTextEditCustom
            // 
            this.DescricaoTextEditCustom.Location = new System.Drawing.Point(127, 12);
            this.DescricaoTextEditCustom.MinLength = 0;
            this.DescricaoTextEditCustom.Name = "DescricaoTextEditCustom";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.Label = "Descrição";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DescricaoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DescricaoTextEditCustom.Size = new System.Drawing.Size(572, 42);
            this.DescricaoTextEditCustom.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.DescricaoTextEditCustom.TabIndex = 18;
            // 
            // IdTextEditCustom
            // 
            this.IdTextEditCustom.Location = new System.Drawing.Point(12, 12);
            this.IdTextEditCustom.MinLength = 0;
            this.IdTextEditCustom.Name = "IdTextEditCustom";
            this.IdTextEditCustom.Properties.AdvancedModeOptions.Label = "Id";
            this.IdTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.IdTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.IdTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.IdTextEditCustom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IdTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.IdTextEditCustom.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.IdTextEditCustom.Properties.MaskSettings.Set("mask", "d");
            this.IdTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.IdTextEditCustom.Size = new System.Drawing.Size(111, 42);
            this.IdTextEditCustom.StyleController = this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
            this.IdTextEditCustom.TabIndex = 19;
            // 
            // MensagemPanelControl
            // 
            this.MensagemPanelControl.Controls.Add(this.labelControl1);
            this.MensagemPanelControl.Location = new System.Drawing.Point(191, 198);
            this.MensagemPanelControl.Name = "MensagemPanelControl";
            this.MensagemPanelControl.Size = new System.Drawing.Size(417, 66);
            this.MensagemPanelControl.TabIndex = 20;
            this.MensagemPanelControl.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(139, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(142, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nenhum registro para listagem";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RegistrosGridControlitem,
            this.AplicarSimpleButtonitem,
            this.StatusLabelControl,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(798, 491);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // RegistrosGridControlitem
            // 
            this.RegistrosGridControlitem.Control = this.RegistrosGridControl;
            this.RegistrosGridControlitem.Location = new System.Drawing.Point(0, 46);
            this.RegistrosGridControlitem.Name = "RegistrosGridControlitem";
            this.RegistrosGridControlitem.Size = new System.Drawing.Size(778, 368);
            this.RegistrosGridControlitem.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.RegistrosGridControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.RegistrosGridControlitem.TextVisible = false;
            // 
            // AplicarSimpleButtonitem
            // 
            this.AplicarSimpleButtonitem.Control = this.AplicarSimpleButton;
            this.AplicarSimpleButtonitem.Location = new System.Drawing.Point(583, 431);
            this.AplicarSimpleButtonitem.Name = "AplicarSimpleButtonitem";
            this.AplicarSimpleButtonitem.Size = new System.Drawing.Size(195, 40);
            this.AplicarSimpleButtonitem.TextSize = new System.Drawing.Size(0, 0);
            this.AplicarSimpleButtonitem.TextVisible = false;
            // 
            // StatusLabelControl
            // 
            this.StatusLabelControl.AllowHotTrack = false;
            this.StatusLabelControl.CustomizationFormText = "0";
            this.StatusLabelControl.Location = new System.Drawing.Point(0, 414);
            this.StatusLabelControl.Name = "StatusLabelControl";
            this.StatusLabelControl.Size = new System.Drawing.Size(778, 17);
            this.StatusLabelControl.Text = "0";
            this.StatusLabelControl.TextSize = new System.Drawing.Size(6, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 431);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(583, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DescricaoTextEditCustom;
            this.layoutControlItem2.Location = new System.Drawing.Point(115, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(576, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.IdTextEditCustom;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(115, 46);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.FiltrosSimpleButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(691, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(77, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(87, 46);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // SelecaoRegistrosGenericosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 491);
            this.Controls.Add(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelecaoRegistrosGenericosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleção de Registros";
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout)).EndInit();
            this.SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MensagemPanelControl)).EndInit();
            this.MensagemPanelControl.ResumeLayout(false);
            this.MensagemPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrosGridControlitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AplicarSimpleButtonitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl RegistrosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RegistrosGridView;
        private DevExpress.XtraEditors.SimpleButton AplicarSimpleButton;
        private DevExpress.XtraLayout.LayoutControl SelecaoRegistrosGenericosViewlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem AplicarSimpleButtonitem;
        private DevExpress.XtraLayout.SimpleLabelItem StatusLabelControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Winforms.CustomControls.TextEditCustom DescricaoTextEditCustom;
        private Winforms.CustomControls.TextEditCustom IdTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl MensagemPanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem RegistrosGridControlitem;
        private DevExpress.XtraEditors.SimpleButton FiltrosSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
