namespace GestaoMetas.Views.Metas.Campanha
{
    partial class EditarMetaCampanhaGeralView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditarMetaCampanhaGeralView));
            this.EditarObjetivoViewlayoutControl2ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CalculoLucroBrutoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.CustoMedioRadioButton = new System.Windows.Forms.RadioButton();
            this.CustoLiquidoRadioButton = new System.Windows.Forms.RadioButton();
            this.CustoFinalRadioButton = new System.Windows.Forms.RadioButton();
            this.ValorSuperMetaTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TipoMetaLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.FilialSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.IdTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.PeriodoTerminoDateEditCustom = new Winforms.CustomControls.DateEditCustom();
            this.PeriodoInicioDateEditCustom = new Winforms.CustomControls.DateEditCustom();
            this.SituacaoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.DescricaoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.ValorPagamentoBonusTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TipoPagamentoBonusComboBoxEditCustom = new Winforms.CustomControls.ComboBoxEditCustom();
            this.ValorPagamentoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.TipoPagamentoComboBoxEditCustom = new Winforms.CustomControls.ComboBoxEditCustom();
            this.MetaFinalTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.MetaInicialTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.AdicionarFaixaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MetasGridControl = new DevExpress.XtraGrid.GridControl();
            this.MetasGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FaixaInicialGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaixaFinalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoDePagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorPagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BonusTipoPagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorBonusTipoPagamentoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdicionarProdutosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ItensCampanhaGridControl = new DevExpress.XtraGrid.GridControl();
            this.ItensCampanhaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RegistroIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegistroDrescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TipoAgrupamentoLookUpEditCustom = new Winforms.CustomControls.LookUpEditCustom();
            this.AdicionarFuncionariosSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FuncionariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.FuncionariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipoPagamentoRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GeralTabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.InicioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TerminoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditarObjetivoViewlayoutControl2ConvertedLayout)).BeginInit();
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalculoLucroBrutoGroupControl)).BeginInit();
            this.CalculoLucroBrutoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValorSuperMetaTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoMetaLookUpEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoTerminoDateEditCustom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoTerminoDateEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoInicioDateEditCustom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoInicioDateEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorPagamentoBonusTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoBonusComboBoxEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorPagamentoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoComboBoxEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFinalTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaInicialTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensCampanhaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensCampanhaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAgrupamentoLookUpEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeralTabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            this.SuspendLayout();
            // 
            // EditarObjetivoViewlayoutControl2ConvertedLayout
            // 
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.CalculoLucroBrutoGroupControl);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.ValorSuperMetaTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.TipoMetaLookUpEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.FilialSearchButtonEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.IdTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.PeriodoTerminoDateEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.PeriodoInicioDateEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.SituacaoLookUpEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.DescricaoTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.ValorPagamentoBonusTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.TipoPagamentoBonusComboBoxEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.ValorPagamentoTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.TipoPagamentoComboBoxEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.MetaFinalTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.MetaInicialTextEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.AdicionarFaixaSimpleButton);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.MetasGridControl);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.AdicionarProdutosSimpleButton);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.ItensCampanhaGridControl);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.TipoAgrupamentoLookUpEditCustom);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.AdicionarFuncionariosSimpleButton);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(this.FuncionariosGridControl);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Name = "EditarObjetivoViewlayoutControl2ConvertedLayout";
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(848, 212, 650, 400);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Root = this.layoutControlGroup1;
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.Size = new System.Drawing.Size(898, 553);
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.TabIndex = 2;
            // 
            // CalculoLucroBrutoGroupControl
            // 
            this.CalculoLucroBrutoGroupControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CalculoLucroBrutoGroupControl.Controls.Add(this.CustoMedioRadioButton);
            this.CalculoLucroBrutoGroupControl.Controls.Add(this.CustoLiquidoRadioButton);
            this.CalculoLucroBrutoGroupControl.Controls.Add(this.CustoFinalRadioButton);
            this.CalculoLucroBrutoGroupControl.Location = new System.Drawing.Point(12, 104);
            this.CalculoLucroBrutoGroupControl.Name = "CalculoLucroBrutoGroupControl";
            this.CalculoLucroBrutoGroupControl.Size = new System.Drawing.Size(874, 23);
            this.CalculoLucroBrutoGroupControl.TabIndex = 46;
            this.CalculoLucroBrutoGroupControl.Visible = false;
            // 
            // CustoMedioRadioButton
            // 
            this.CustoMedioRadioButton.AutoSize = true;
            this.CustoMedioRadioButton.Location = new System.Drawing.Point(184, 3);
            this.CustoMedioRadioButton.Name = "CustoMedioRadioButton";
            this.CustoMedioRadioButton.Size = new System.Drawing.Size(84, 17);
            this.CustoMedioRadioButton.TabIndex = 2;
            this.CustoMedioRadioButton.Text = "Custo Médio";
            this.CustoMedioRadioButton.UseVisualStyleBackColor = true;
            // 
            // CustoLiquidoRadioButton
            // 
            this.CustoLiquidoRadioButton.AutoSize = true;
            this.CustoLiquidoRadioButton.Location = new System.Drawing.Point(93, 3);
            this.CustoLiquidoRadioButton.Name = "CustoLiquidoRadioButton";
            this.CustoLiquidoRadioButton.Size = new System.Drawing.Size(89, 17);
            this.CustoLiquidoRadioButton.TabIndex = 1;
            this.CustoLiquidoRadioButton.Text = "Custo Liquido";
            this.CustoLiquidoRadioButton.UseVisualStyleBackColor = true;
            // 
            // CustoFinalRadioButton
            // 
            this.CustoFinalRadioButton.AutoSize = true;
            this.CustoFinalRadioButton.Checked = true;
            this.CustoFinalRadioButton.Location = new System.Drawing.Point(10, 4);
            this.CustoFinalRadioButton.Name = "CustoFinalRadioButton";
            this.CustoFinalRadioButton.Size = new System.Drawing.Size(77, 17);
            this.CustoFinalRadioButton.TabIndex = 0;
            this.CustoFinalRadioButton.TabStop = true;
            this.CustoFinalRadioButton.Text = "Custo Final";
            this.CustoFinalRadioButton.UseVisualStyleBackColor = true;
            // 
            // ValorSuperMetaTextEditCustom
            // 
            this.ValorSuperMetaTextEditCustom.EditValue = "0";
            this.ValorSuperMetaTextEditCustom.Location = new System.Drawing.Point(536, 58);
            this.ValorSuperMetaTextEditCustom.MinLength = 0;
            this.ValorSuperMetaTextEditCustom.Name = "ValorSuperMetaTextEditCustom";
            this.ValorSuperMetaTextEditCustom.Properties.AdvancedModeOptions.Label = "Meta Filial";
            this.ValorSuperMetaTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorSuperMetaTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ValorSuperMetaTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorSuperMetaTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ValorSuperMetaTextEditCustom.Properties.BeepOnError = false;
            this.ValorSuperMetaTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ValorSuperMetaTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValorSuperMetaTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.ValorSuperMetaTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.ValorSuperMetaTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ValorSuperMetaTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.ValorSuperMetaTextEditCustom.Size = new System.Drawing.Size(130, 42);
            this.ValorSuperMetaTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.ValorSuperMetaTextEditCustom.TabIndex = 45;
            // 
            // TipoMetaLookUpEditCustom
            // 
            this.TipoMetaLookUpEditCustom.Location = new System.Drawing.Point(536, 12);
            this.TipoMetaLookUpEditCustom.Name = "TipoMetaLookUpEditCustom";
            this.TipoMetaLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Tipo";
            this.TipoMetaLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoMetaLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoMetaLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoMetaLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TipoMetaLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoMetaLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoMetaLookUpEditCustom.Properties.ReadOnly = true;
            this.TipoMetaLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoMetaLookUpEditCustom.Size = new System.Drawing.Size(130, 42);
            this.TipoMetaLookUpEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.TipoMetaLookUpEditCustom.TabIndex = 42;
            // 
            // FilialSearchButtonEditCustom
            // 
            this.FilialSearchButtonEditCustom.Appearance.BorderColor = System.Drawing.Color.Red;
            this.FilialSearchButtonEditCustom.Appearance.Options.UseBorderColor = true;
            this.FilialSearchButtonEditCustom.Id = 0;
            this.FilialSearchButtonEditCustom.Label = "Filial";
            this.FilialSearchButtonEditCustom.Location = new System.Drawing.Point(12, 58);
            this.FilialSearchButtonEditCustom.Name = "FilialSearchButtonEditCustom";
            this.FilialSearchButtonEditCustom.ShowId = false;
            this.FilialSearchButtonEditCustom.Size = new System.Drawing.Size(520, 42);
            this.FilialSearchButtonEditCustom.TabIndex = 35;
            this.FilialSearchButtonEditCustom.Value = "";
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
            this.IdTextEditCustom.Properties.ReadOnly = true;
            this.IdTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.IdTextEditCustom.Properties.UseReadOnlyAppearance = false;
            this.IdTextEditCustom.Size = new System.Drawing.Size(50, 42);
            this.IdTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.IdTextEditCustom.TabIndex = 30;
            // 
            // PeriodoTerminoDateEditCustom
            // 
            this.PeriodoTerminoDateEditCustom.EditValue = null;
            this.PeriodoTerminoDateEditCustom.Location = new System.Drawing.Point(784, 58);
            this.PeriodoTerminoDateEditCustom.Name = "PeriodoTerminoDateEditCustom";
            this.PeriodoTerminoDateEditCustom.Properties.AdvancedModeOptions.Label = "Data Término";
            this.PeriodoTerminoDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoTerminoDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.PeriodoTerminoDateEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoTerminoDateEditCustom.Properties.Appearance.Options.UseFont = true;
            this.PeriodoTerminoDateEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PeriodoTerminoDateEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodoTerminoDateEditCustom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodoTerminoDateEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoTerminoDateEditCustom.Size = new System.Drawing.Size(102, 42);
            this.PeriodoTerminoDateEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.PeriodoTerminoDateEditCustom.TabIndex = 25;
            // 
            // PeriodoInicioDateEditCustom
            // 
            this.PeriodoInicioDateEditCustom.EditValue = null;
            this.PeriodoInicioDateEditCustom.Location = new System.Drawing.Point(670, 58);
            this.PeriodoInicioDateEditCustom.Name = "PeriodoInicioDateEditCustom";
            this.PeriodoInicioDateEditCustom.Properties.AdvancedModeOptions.Label = "Data Início";
            this.PeriodoInicioDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoInicioDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.PeriodoInicioDateEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeriodoInicioDateEditCustom.Properties.Appearance.Options.UseFont = true;
            this.PeriodoInicioDateEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PeriodoInicioDateEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodoInicioDateEditCustom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodoInicioDateEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.PeriodoInicioDateEditCustom.Size = new System.Drawing.Size(110, 42);
            this.PeriodoInicioDateEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.PeriodoInicioDateEditCustom.TabIndex = 24;
            // 
            // SituacaoLookUpEditCustom
            // 
            this.SituacaoLookUpEditCustom.Location = new System.Drawing.Point(670, 12);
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
            this.SituacaoLookUpEditCustom.Size = new System.Drawing.Size(216, 42);
            this.SituacaoLookUpEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.SituacaoLookUpEditCustom.TabIndex = 13;
            // 
            // DescricaoTextEditCustom
            // 
            this.DescricaoTextEditCustom.Location = new System.Drawing.Point(66, 12);
            this.DescricaoTextEditCustom.MinLength = 0;
            this.DescricaoTextEditCustom.Name = "DescricaoTextEditCustom";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.Label = "Descrição";
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescricaoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DescricaoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DescricaoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DescricaoTextEditCustom.Size = new System.Drawing.Size(466, 42);
            this.DescricaoTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.DescricaoTextEditCustom.TabIndex = 10;
            // 
            // ValorPagamentoBonusTextEditCustom
            // 
            this.ValorPagamentoBonusTextEditCustom.EditValue = "0";
            this.ValorPagamentoBonusTextEditCustom.Location = new System.Drawing.Point(664, 190);
            this.ValorPagamentoBonusTextEditCustom.MinLength = 0;
            this.ValorPagamentoBonusTextEditCustom.Name = "ValorPagamentoBonusTextEditCustom";
            this.ValorPagamentoBonusTextEditCustom.Properties.AdvancedModeOptions.Label = "Percentual %";
            this.ValorPagamentoBonusTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorPagamentoBonusTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ValorPagamentoBonusTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorPagamentoBonusTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ValorPagamentoBonusTextEditCustom.Properties.BeepOnError = false;
            this.ValorPagamentoBonusTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ValorPagamentoBonusTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValorPagamentoBonusTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.ValorPagamentoBonusTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.ValorPagamentoBonusTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ValorPagamentoBonusTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.ValorPagamentoBonusTextEditCustom.Size = new System.Drawing.Size(109, 42);
            this.ValorPagamentoBonusTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.ValorPagamentoBonusTextEditCustom.TabIndex = 44;
            // 
            // TipoPagamentoBonusComboBoxEditCustom
            // 
            this.TipoPagamentoBonusComboBoxEditCustom.EditValue = "Percentual";
            this.TipoPagamentoBonusComboBoxEditCustom.Location = new System.Drawing.Point(547, 190);
            this.TipoPagamentoBonusComboBoxEditCustom.Name = "TipoPagamentoBonusComboBoxEditCustom";
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.AdvancedModeOptions.Label = "Tipo pagamento";
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.TipoPagamentoBonusComboBoxEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoPagamentoBonusComboBoxEditCustom.Size = new System.Drawing.Size(113, 42);
            this.TipoPagamentoBonusComboBoxEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.TipoPagamentoBonusComboBoxEditCustom.TabIndex = 43;
            // 
            // ValorPagamentoTextEditCustom
            // 
            this.ValorPagamentoTextEditCustom.EditValue = "0";
            this.ValorPagamentoTextEditCustom.Location = new System.Drawing.Point(407, 190);
            this.ValorPagamentoTextEditCustom.MinLength = 0;
            this.ValorPagamentoTextEditCustom.Name = "ValorPagamentoTextEditCustom";
            this.ValorPagamentoTextEditCustom.Properties.AdvancedModeOptions.Label = "Percentual %";
            this.ValorPagamentoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorPagamentoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ValorPagamentoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValorPagamentoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ValorPagamentoTextEditCustom.Properties.BeepOnError = false;
            this.ValorPagamentoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ValorPagamentoTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValorPagamentoTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.ValorPagamentoTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.ValorPagamentoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.ValorPagamentoTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.ValorPagamentoTextEditCustom.Size = new System.Drawing.Size(126, 42);
            this.ValorPagamentoTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.ValorPagamentoTextEditCustom.TabIndex = 40;
            // 
            // TipoPagamentoComboBoxEditCustom
            // 
            this.TipoPagamentoComboBoxEditCustom.Location = new System.Drawing.Point(294, 190);
            this.TipoPagamentoComboBoxEditCustom.Name = "TipoPagamentoComboBoxEditCustom";
            this.TipoPagamentoComboBoxEditCustom.Properties.AdvancedModeOptions.Label = "Tipo pagamento";
            this.TipoPagamentoComboBoxEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoPagamentoComboBoxEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoPagamentoComboBoxEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoPagamentoComboBoxEditCustom.Size = new System.Drawing.Size(109, 42);
            this.TipoPagamentoComboBoxEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.TipoPagamentoComboBoxEditCustom.TabIndex = 39;
            // 
            // MetaFinalTextEditCustom
            // 
            this.MetaFinalTextEditCustom.EditValue = "0";
            this.MetaFinalTextEditCustom.Location = new System.Drawing.Point(153, 190);
            this.MetaFinalTextEditCustom.MinLength = 0;
            this.MetaFinalTextEditCustom.Name = "MetaFinalTextEditCustom";
            this.MetaFinalTextEditCustom.Properties.AdvancedModeOptions.Label = "Termino";
            this.MetaFinalTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFinalTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.MetaFinalTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaFinalTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.MetaFinalTextEditCustom.Properties.BeepOnError = false;
            this.MetaFinalTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MetaFinalTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.MetaFinalTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.MetaFinalTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.MetaFinalTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.MetaFinalTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.MetaFinalTextEditCustom.Size = new System.Drawing.Size(127, 42);
            this.MetaFinalTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.MetaFinalTextEditCustom.TabIndex = 12;
            // 
            // MetaInicialTextEditCustom
            // 
            this.MetaInicialTextEditCustom.EditValue = "0";
            this.MetaInicialTextEditCustom.Location = new System.Drawing.Point(29, 190);
            this.MetaInicialTextEditCustom.MinLength = 0;
            this.MetaInicialTextEditCustom.Name = "MetaInicialTextEditCustom";
            this.MetaInicialTextEditCustom.Properties.AdvancedModeOptions.Label = "Início";
            this.MetaInicialTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaInicialTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.MetaInicialTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MetaInicialTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.MetaInicialTextEditCustom.Properties.BeepOnError = false;
            this.MetaInicialTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MetaInicialTextEditCustom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaInicialTextEditCustom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MetaInicialTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.MetaInicialTextEditCustom.Properties.MaskSettings.Set("mask", "n");
            this.MetaInicialTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.MetaInicialTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.MetaInicialTextEditCustom.Properties.UseMaskAsDisplayFormat = true;
            this.MetaInicialTextEditCustom.Properties.UseReadOnlyAppearance = false;
            this.MetaInicialTextEditCustom.Size = new System.Drawing.Size(120, 42);
            this.MetaInicialTextEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.MetaInicialTextEditCustom.TabIndex = 11;
            // 
            // AdicionarFaixaSimpleButton
            // 
            this.AdicionarFaixaSimpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AdicionarFaixaSimpleButton.Appearance.Options.UseFont = true;
            this.AdicionarFaixaSimpleButton.AutoWidthInLayoutControl = true;
            this.AdicionarFaixaSimpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.AdicionarFaixaSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarFaixaSimpleButton.ImageOptions.SvgImage")));
            this.AdicionarFaixaSimpleButton.Location = new System.Drawing.Point(787, 190);
            this.AdicionarFaixaSimpleButton.Name = "AdicionarFaixaSimpleButton";
            this.AdicionarFaixaSimpleButton.Size = new System.Drawing.Size(82, 42);
            this.AdicionarFaixaSimpleButton.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.AdicionarFaixaSimpleButton.TabIndex = 8;
            // 
            // MetasGridControl
            // 
            this.MetasGridControl.Location = new System.Drawing.Point(22, 239);
            this.MetasGridControl.MainView = this.MetasGridView;
            this.MetasGridControl.Name = "MetasGridControl";
            this.MetasGridControl.Size = new System.Drawing.Size(854, 268);
            this.MetasGridControl.TabIndex = 7;
            this.MetasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MetasGridView});
            // 
            // MetasGridView
            // 
            this.MetasGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FaixaInicialGridColumn,
            this.FaixaFinalGridColumn,
            this.TipoDePagamentoGridColumn,
            this.ValorPagamentoGridColumn,
            this.BonusTipoPagamentoGridColumn,
            this.ValorBonusTipoPagamentoGridColumn});
            this.MetasGridView.GridControl = this.MetasGridControl;
            this.MetasGridView.Name = "MetasGridView";
            this.MetasGridView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.MetasGridView.OptionsBehavior.Editable = false;
            this.MetasGridView.OptionsCustomization.AllowColumnMoving = false;
            this.MetasGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.MetasGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.MetasGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.MetasGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.MetasGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.MetasGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.MetasGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.MetasGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FaixaInicialGridColumn
            // 
            this.FaixaInicialGridColumn.Caption = "Valor Inicial";
            this.FaixaInicialGridColumn.DisplayFormat.FormatString = "n";
            this.FaixaInicialGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaixaInicialGridColumn.FieldName = "Inicio";
            this.FaixaInicialGridColumn.Name = "FaixaInicialGridColumn";
            this.FaixaInicialGridColumn.OptionsColumn.AllowEdit = false;
            this.FaixaInicialGridColumn.OptionsColumn.AllowMove = false;
            this.FaixaInicialGridColumn.OptionsColumn.AllowSize = false;
            this.FaixaInicialGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.FaixaInicialGridColumn.Visible = true;
            this.FaixaInicialGridColumn.VisibleIndex = 0;
            this.FaixaInicialGridColumn.Width = 83;
            // 
            // FaixaFinalGridColumn
            // 
            this.FaixaFinalGridColumn.Caption = "Valor Final";
            this.FaixaFinalGridColumn.DisplayFormat.FormatString = "n";
            this.FaixaFinalGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaixaFinalGridColumn.FieldName = "Termino";
            this.FaixaFinalGridColumn.Name = "FaixaFinalGridColumn";
            this.FaixaFinalGridColumn.OptionsColumn.AllowEdit = false;
            this.FaixaFinalGridColumn.OptionsColumn.AllowMove = false;
            this.FaixaFinalGridColumn.OptionsColumn.AllowSize = false;
            this.FaixaFinalGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.FaixaFinalGridColumn.Visible = true;
            this.FaixaFinalGridColumn.VisibleIndex = 1;
            this.FaixaFinalGridColumn.Width = 83;
            // 
            // TipoDePagamentoGridColumn
            // 
            this.TipoDePagamentoGridColumn.Caption = "Tipo de pagamento";
            this.TipoDePagamentoGridColumn.FieldName = "TipoPagamento";
            this.TipoDePagamentoGridColumn.Name = "TipoDePagamentoGridColumn";
            this.TipoDePagamentoGridColumn.Visible = true;
            this.TipoDePagamentoGridColumn.VisibleIndex = 2;
            this.TipoDePagamentoGridColumn.Width = 100;
            // 
            // ValorPagamentoGridColumn
            // 
            this.ValorPagamentoGridColumn.Caption = "Valor";
            this.ValorPagamentoGridColumn.DisplayFormat.FormatString = "n";
            this.ValorPagamentoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorPagamentoGridColumn.FieldName = "ValorPagamento";
            this.ValorPagamentoGridColumn.Name = "ValorPagamentoGridColumn";
            this.ValorPagamentoGridColumn.Visible = true;
            this.ValorPagamentoGridColumn.VisibleIndex = 3;
            this.ValorPagamentoGridColumn.Width = 78;
            // 
            // BonusTipoPagamentoGridColumn
            // 
            this.BonusTipoPagamentoGridColumn.Caption = "T. Pag. Bônus";
            this.BonusTipoPagamentoGridColumn.FieldName = "BonusTipoPagamento";
            this.BonusTipoPagamentoGridColumn.Name = "BonusTipoPagamentoGridColumn";
            this.BonusTipoPagamentoGridColumn.Visible = true;
            this.BonusTipoPagamentoGridColumn.VisibleIndex = 4;
            // 
            // ValorBonusTipoPagamentoGridColumn
            // 
            this.ValorBonusTipoPagamentoGridColumn.Caption = "Valor bônus";
            this.ValorBonusTipoPagamentoGridColumn.DisplayFormat.FormatString = "n";
            this.ValorBonusTipoPagamentoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorBonusTipoPagamentoGridColumn.FieldName = "BonusValorPagamento";
            this.ValorBonusTipoPagamentoGridColumn.Name = "ValorBonusTipoPagamentoGridColumn";
            this.ValorBonusTipoPagamentoGridColumn.Visible = true;
            this.ValorBonusTipoPagamentoGridColumn.VisibleIndex = 5;
            // 
            // AdicionarProdutosSimpleButton
            // 
            this.AdicionarProdutosSimpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AdicionarProdutosSimpleButton.Appearance.Options.UseFont = true;
            this.AdicionarProdutosSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarProdutosSimpleButton.ImageOptions.SvgImage")));
            this.AdicionarProdutosSimpleButton.Location = new System.Drawing.Point(783, 469);
            this.AdicionarProdutosSimpleButton.Name = "AdicionarProdutosSimpleButton";
            this.AdicionarProdutosSimpleButton.Size = new System.Drawing.Size(91, 36);
            this.AdicionarProdutosSimpleButton.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.AdicionarProdutosSimpleButton.TabIndex = 37;
            this.AdicionarProdutosSimpleButton.Text = "Adicionar";
            // 
            // ItensCampanhaGridControl
            // 
            this.ItensCampanhaGridControl.Location = new System.Drawing.Point(24, 210);
            this.ItensCampanhaGridControl.MainView = this.ItensCampanhaGridView;
            this.ItensCampanhaGridControl.Name = "ItensCampanhaGridControl";
            this.ItensCampanhaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ItensCampanhaGridControl.Size = new System.Drawing.Size(850, 255);
            this.ItensCampanhaGridControl.TabIndex = 36;
            this.ItensCampanhaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ItensCampanhaGridView});
            // 
            // ItensCampanhaGridView
            // 
            this.ItensCampanhaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RegistroIdGridColumn,
            this.RegistroDrescricaoGridColumn});
            this.ItensCampanhaGridView.GridControl = this.ItensCampanhaGridControl;
            this.ItensCampanhaGridView.Name = "ItensCampanhaGridView";
            this.ItensCampanhaGridView.OptionsBehavior.Editable = false;
            this.ItensCampanhaGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.ItensCampanhaGridView.OptionsCustomization.AllowColumnMoving = false;
            this.ItensCampanhaGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.ItensCampanhaGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ItensCampanhaGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.ItensCampanhaGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.ItensCampanhaGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.ItensCampanhaGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.ItensCampanhaGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.ItensCampanhaGridView.OptionsView.ShowGroupPanel = false;
            // 
            // RegistroIdGridColumn
            // 
            this.RegistroIdGridColumn.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.RegistroIdGridColumn.AppearanceHeader.Options.UseFont = true;
            this.RegistroIdGridColumn.Caption = "Id";
            this.RegistroIdGridColumn.FieldName = "ReferenciaItemId";
            this.RegistroIdGridColumn.Name = "RegistroIdGridColumn";
            this.RegistroIdGridColumn.Visible = true;
            this.RegistroIdGridColumn.VisibleIndex = 0;
            this.RegistroIdGridColumn.Width = 59;
            // 
            // RegistroDrescricaoGridColumn
            // 
            this.RegistroDrescricaoGridColumn.Caption = "Descrição";
            this.RegistroDrescricaoGridColumn.FieldName = "Descricao";
            this.RegistroDrescricaoGridColumn.Name = "RegistroDrescricaoGridColumn";
            this.RegistroDrescricaoGridColumn.Visible = true;
            this.RegistroDrescricaoGridColumn.VisibleIndex = 1;
            this.RegistroDrescricaoGridColumn.Width = 399;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoComplete = false;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox1.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // TipoAgrupamentoLookUpEditCustom
            // 
            this.TipoAgrupamentoLookUpEditCustom.EditValue = "";
            this.TipoAgrupamentoLookUpEditCustom.Location = new System.Drawing.Point(24, 164);
            this.TipoAgrupamentoLookUpEditCustom.Name = "TipoAgrupamentoLookUpEditCustom";
            this.TipoAgrupamentoLookUpEditCustom.Properties.AdvancedModeOptions.Label = "Tipo de agrupamento";
            this.TipoAgrupamentoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoAgrupamentoLookUpEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoAgrupamentoLookUpEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipoAgrupamentoLookUpEditCustom.Properties.Appearance.Options.UseFont = true;
            this.TipoAgrupamentoLookUpEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TipoAgrupamentoLookUpEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoAgrupamentoLookUpEditCustom.Properties.NullText = "";
            this.TipoAgrupamentoLookUpEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TipoAgrupamentoLookUpEditCustom.Size = new System.Drawing.Size(175, 42);
            this.TipoAgrupamentoLookUpEditCustom.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.TipoAgrupamentoLookUpEditCustom.TabIndex = 38;
            // 
            // AdicionarFuncionariosSimpleButton
            // 
            this.AdicionarFuncionariosSimpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AdicionarFuncionariosSimpleButton.Appearance.Options.UseFont = true;
            this.AdicionarFuncionariosSimpleButton.AutoWidthInLayoutControl = true;
            this.AdicionarFuncionariosSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarFuncionariosSimpleButton.ImageOptions.SvgImage")));
            this.AdicionarFuncionariosSimpleButton.Location = new System.Drawing.Point(783, 469);
            this.AdicionarFuncionariosSimpleButton.Name = "AdicionarFuncionariosSimpleButton";
            this.AdicionarFuncionariosSimpleButton.Size = new System.Drawing.Size(91, 36);
            this.AdicionarFuncionariosSimpleButton.StyleController = this.EditarObjetivoViewlayoutControl2ConvertedLayout;
            this.AdicionarFuncionariosSimpleButton.TabIndex = 31;
            this.AdicionarFuncionariosSimpleButton.Text = "Adicionar";
            // 
            // FuncionariosGridControl
            // 
            this.FuncionariosGridControl.Location = new System.Drawing.Point(24, 164);
            this.FuncionariosGridControl.MainView = this.FuncionariosGridView;
            this.FuncionariosGridControl.Name = "FuncionariosGridControl";
            this.FuncionariosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TipoPagamentoRepositoryItemComboBox});
            this.FuncionariosGridControl.Size = new System.Drawing.Size(850, 301);
            this.FuncionariosGridControl.TabIndex = 22;
            this.FuncionariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FuncionariosGridView});
            // 
            // FuncionariosGridView
            // 
            this.FuncionariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioIdGridColumn,
            this.FuncionarioGridColumn});
            this.FuncionariosGridView.GridControl = this.FuncionariosGridControl;
            this.FuncionariosGridView.Name = "FuncionariosGridView";
            this.FuncionariosGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.FuncionariosGridView.OptionsCustomization.AllowColumnMoving = false;
            this.FuncionariosGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.FuncionariosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.FuncionariosGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.FuncionariosGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.FuncionariosGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.FuncionariosGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.FuncionariosGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.FuncionariosGridView.OptionsView.ShowGroupPanel = false;
            this.FuncionariosGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.FuncionarioGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // FuncionarioIdGridColumn
            // 
            this.FuncionarioIdGridColumn.Caption = "Id";
            this.FuncionarioIdGridColumn.FieldName = "FuncionarioId";
            this.FuncionarioIdGridColumn.Name = "FuncionarioIdGridColumn";
            this.FuncionarioIdGridColumn.Visible = true;
            this.FuncionarioIdGridColumn.VisibleIndex = 0;
            this.FuncionarioIdGridColumn.Width = 81;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Nome";
            this.FuncionarioGridColumn.FieldName = "Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.OptionsColumn.AllowEdit = false;
            this.FuncionarioGridColumn.OptionsColumn.AllowMove = false;
            this.FuncionarioGridColumn.OptionsColumn.AllowSize = false;
            this.FuncionarioGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.FuncionarioGridColumn.OptionsColumn.ReadOnly = true;
            this.FuncionarioGridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 1;
            this.FuncionarioGridColumn.Width = 477;
            // 
            // TipoPagamentoRepositoryItemComboBox
            // 
            this.TipoPagamentoRepositoryItemComboBox.AutoComplete = false;
            this.TipoPagamentoRepositoryItemComboBox.AutoHeight = false;
            this.TipoPagamentoRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoPagamentoRepositoryItemComboBox.Name = "TipoPagamentoRepositoryItemComboBox";
            this.TipoPagamentoRepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TipoPagamentoRepositoryItemComboBox.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsPrint.TextToControlDistance = 0;
            this.layoutControlGroup1.Size = new System.Drawing.Size(898, 553);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem16,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.GeralTabbedControlGroup,
            this.layoutControlItem21,
            this.simpleLabelItem1,
            this.layoutControlItem22});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(878, 533);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 6, 0, 0);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.DescricaoTextEditCustom;
            this.layoutControlItem8.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(470, 46);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.SituacaoLookUpEditCustom;
            this.layoutControlItem5.Location = new System.Drawing.Point(658, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 46);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PeriodoInicioDateEditCustom;
            this.layoutControlItem9.Location = new System.Drawing.Point(658, 46);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(54, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(114, 46);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.PeriodoTerminoDateEditCustom;
            this.layoutControlItem10.Location = new System.Drawing.Point(772, 46);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(54, 46);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(106, 46);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.IdTextEditCustom;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(54, 46);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.FilialSearchButtonEditCustom;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(524, 46);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.TipoMetaLookUpEditCustom;
            this.layoutControlItem14.Location = new System.Drawing.Point(524, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(134, 46);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // GeralTabbedControlGroup
            // 
            this.GeralTabbedControlGroup.Location = new System.Drawing.Point(0, 119);
            this.GeralTabbedControlGroup.Name = "GeralTabbedControlGroup";
            this.GeralTabbedControlGroup.SelectedTabPage = this.layoutControlGroup7;
            this.GeralTabbedControlGroup.Size = new System.Drawing.Size(878, 390);
            this.GeralTabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup11,
            this.layoutControlGroup9});
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlGroup2,
            this.layoutControlGroup5,
            this.layoutControlGroup8,
            this.layoutControlGroup10});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(854, 345);
            this.layoutControlGroup7.Text = "Configuração da meta";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.MetasGridControl;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(854, 268);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowHide = false;
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(265, 77);
            this.layoutControlGroup2.Text = "Meta";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MetaInicialTextEditCustom;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(124, 46);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MetaFinalTextEditCustom;
            this.layoutControlItem4.Location = new System.Drawing.Point(124, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(131, 46);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem18});
            this.layoutControlGroup5.Location = new System.Drawing.Point(265, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup5.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(253, 77);
            this.layoutControlGroup5.Text = "Pagamento";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.TipoPagamentoComboBoxEditCustom;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(113, 46);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ValorPagamentoTextEditCustom;
            this.layoutControlItem18.Location = new System.Drawing.Point(113, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(130, 46);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Bônus Meta Filial";
            this.layoutControlGroup8.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup8.Location = new System.Drawing.Point(518, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup8.Size = new System.Drawing.Size(240, 77);
            this.layoutControlGroup8.Text = "Bônus Meta Filial";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.TipoPagamentoBonusComboBoxEditCustom;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(117, 46);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ValorPagamentoBonusTextEditCustom;
            this.layoutControlItem20.Location = new System.Drawing.Point(117, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(113, 46);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup10.Location = new System.Drawing.Point(758, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup10.Size = new System.Drawing.Size(96, 77);
            this.layoutControlGroup10.Text = "  ";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.AdicionarFaixaSimpleButton;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(42, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(86, 46);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.emptySpaceItem2});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(854, 345);
            this.layoutControlGroup11.Text = "Funcionários";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.FuncionariosGridControl;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(854, 305);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.AdicionarFuncionariosSimpleButton;
            this.layoutControlItem17.Location = new System.Drawing.Point(759, 305);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(95, 40);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 305);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(759, 40);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlItem12});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(854, 345);
            this.layoutControlGroup9.Text = "Registros:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ItensCampanhaGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(854, 259);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AdicionarProdutosSimpleButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(759, 305);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(95, 40);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 305);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(759, 40);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(179, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(675, 46);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.TipoAgrupamentoLookUpEditCustom;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(179, 46);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ValorSuperMetaTextEditCustom;
            this.layoutControlItem21.Location = new System.Drawing.Point(524, 46);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(134, 46);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleLabelItem1.ImageOptions.SvgImage")));
            this.simpleLabelItem1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.simpleLabelItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 509);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(878, 24);
            this.simpleLabelItem1.Text = "Pressione delete para remover os registros das grids.";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(298, 20);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.CalculoLucroBrutoGroupControl;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(878, 27);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // InicioGridColumn
            // 
            this.InicioGridColumn.Caption = "Valor Inicial";
            this.InicioGridColumn.FieldName = "Inicio";
            this.InicioGridColumn.Name = "InicioGridColumn";
            this.InicioGridColumn.Visible = true;
            this.InicioGridColumn.VisibleIndex = 0;
            this.InicioGridColumn.Width = 156;
            // 
            // TerminoGridColumn
            // 
            this.TerminoGridColumn.Caption = "Valor Final";
            this.TerminoGridColumn.FieldName = "Termino";
            this.TerminoGridColumn.Name = "TerminoGridColumn";
            this.TerminoGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.TerminoGridColumn.Visible = true;
            this.TerminoGridColumn.VisibleIndex = 1;
            this.TerminoGridColumn.Width = 188;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 55);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(373, 371);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlGroup3.Text = "Faixas Disponíveis";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(373, 361);
            this.layoutControlGroup4.Text = "Faixas do Objetivo";
            // 
            // EditarMetaCampanhaGeralView
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 580);
            this.Controls.Add(this.EditarObjetivoViewlayoutControl2ConvertedLayout);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditarMetaCampanhaGeralView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editar Meta de Campanha";
            this.Controls.SetChildIndex(this.EditarObjetivoViewlayoutControl2ConvertedLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditarObjetivoViewlayoutControl2ConvertedLayout)).EndInit();
            this.EditarObjetivoViewlayoutControl2ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CalculoLucroBrutoGroupControl)).EndInit();
            this.CalculoLucroBrutoGroupControl.ResumeLayout(false);
            this.CalculoLucroBrutoGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValorSuperMetaTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoMetaLookUpEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoTerminoDateEditCustom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoTerminoDateEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoInicioDateEditCustom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoInicioDateEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoLookUpEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescricaoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorPagamentoBonusTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoBonusComboBoxEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValorPagamentoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoComboBoxEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaFinalTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetaInicialTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MetasGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensCampanhaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItensCampanhaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAgrupamentoLookUpEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamentoRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeralTabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl EditarObjetivoViewlayoutControl2ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl MetasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MetasGridView;
        private DevExpress.XtraGrid.Columns.GridColumn InicioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TerminoGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn FaixaInicialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FaixaFinalGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton AdicionarFaixaSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private Winforms.CustomControls.TextEditCustom DescricaoTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Winforms.CustomControls.TextEditCustom MetaInicialTextEditCustom;
        private Winforms.CustomControls.LookUpEditCustom SituacaoLookUpEditCustom;
        private Winforms.CustomControls.TextEditCustom MetaFinalTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl FuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private Winforms.CustomControls.DateEditCustom PeriodoInicioDateEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Winforms.CustomControls.DateEditCustom PeriodoTerminoDateEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TipoPagamentoRepositoryItemComboBox;
        private Winforms.CustomControls.TextEditCustom IdTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton AdicionarFuncionariosSimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioIdGridColumn;
        private Winforms.CustomControls.SearchButtonEditCustom FilialSearchButtonEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn TipoDePagamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorPagamentoGridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView ItensCampanhaGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton AdicionarProdutosSimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn RegistroIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RegistroDrescricaoGridColumn;
        private Winforms.CustomControls.LookUpEditCustom TipoAgrupamentoLookUpEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private Winforms.CustomControls.ComboBoxEditCustom TipoPagamentoComboBoxEditCustom;
        private Winforms.CustomControls.TextEditCustom ValorPagamentoTextEditCustom;
        private DevExpress.XtraGrid.GridControl ItensCampanhaGridControl;
        private Winforms.CustomControls.LookUpEditCustom TipoMetaLookUpEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private Winforms.CustomControls.TextEditCustom ValorPagamentoBonusTextEditCustom;
        private Winforms.CustomControls.ComboBoxEditCustom TipoPagamentoBonusComboBoxEditCustom;
        private Winforms.CustomControls.TextEditCustom ValorSuperMetaTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.TabbedControlGroup GeralTabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn BonusTipoPagamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorBonusTipoPagamentoGridColumn;
        private DevExpress.XtraEditors.GroupControl CalculoLucroBrutoGroupControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private System.Windows.Forms.RadioButton CustoMedioRadioButton;
        private System.Windows.Forms.RadioButton CustoLiquidoRadioButton;
        private System.Windows.Forms.RadioButton CustoFinalRadioButton;
    }
}
