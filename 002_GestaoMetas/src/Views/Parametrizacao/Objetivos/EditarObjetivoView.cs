/*
 * Edits one objective in a form. BindingService ties the description, the situation and the grid
 * of ranges (Faixas) to an ObjetivoViewModel. Clicks on Save and Add, Enter in the end-value
 * editor and the form closing are passed on as events for subscribers to handle. CarregarObjetivo,
 * through AdicionarObjetivo or EditarObjetivo, must run before the form is activated, because
 * activation reads Objetivo.Faixas to prefill the next range's start. After a subscriber adds a
 * range, RefreshDataSource redraws the grid.
 */
using GestaoMetas.Models;
using GestaoMetas.Services;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Parametrizacao.Objetivos
{
    public class EditarObjetivoView : BaseEditForm, IEditarObjetivoView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl EditarObjetivoViewlayoutControl2ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl RegistrosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RegistrosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn InicioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TerminoGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton AdicionarFaixaSimpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private TextEditCustom DescricaoTextoControle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEditCustom FaixaInicialTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LookUpEditCustom SituacaoSelecaoControle;
        private TextEditCustom FaixaTerminoTextEditCustom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public ObjetivoViewModel Objetivo { get; private set; }

        /// <summary>
        /// Reading parses the editor text with the current culture, so the text must hold a number
        /// in that culture's format; writing uses value.ToString() in the current culture.
        /// </summary>
        public decimal ValorInicial 
        {
            get { return Decimal.Parse(FaixaInicialTextEditCustom.Text); }
            set { FaixaInicialTextEditCustom.Text = value.ToString(); } 
        }

        /// <summary>
        /// Parses and writes the end-value editor in the same way as ValorInicial.
        /// </summary>
        public decimal ValorFinal
        {
            get { return Decimal.Parse(FaixaTerminoTextEditCustom.Text); }
            set { FaixaTerminoTextEditCustom.Text = value.ToString(); }
        }

        public event EventHandler SalvarClickEvent;
        public event EventHandler FechandoFormularioEvent;
        public event EventHandler AdicionarFaixaClickEvent;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the lookup is filled
        /// with SituacaoObjetivo values and bindings and handlers attach to them.
        /// </summary>
        public EditarObjetivoView()
        {
            InitializeComponent();
            SituacaoSelecaoControle.AddEnum(typeof(SituacaoObjetivo));
            AddBindings();
            MapearEventos();
        }

        /// <summary>
        /// Each binding names the control property and the view-model property as strings. The
        /// values only flow once BindingService.Load runs in CarregarObjetivo.
        /// </summary>
        private void AddBindings()
        {
            BindingService.AddBinding(DescricaoTextoControle, nameof(TextEditCustom.EditValue), nameof(ObjetivoViewModel.Descricao));
            BindingService.AddBinding(SituacaoSelecaoControle, nameof(TextEditCustom.EditValue), nameof(ObjetivoViewModel.Situacao));
            BindingService.AddBinding(RegistrosGridControl, "Datasource", nameof(ObjetivoViewModel.Faixas));
        }

        private void MapearEventos()
        {
            // Cancel only closes the form, but that still raises FechandoFormularioEvent through
            // the FormClosing handler below.
            SalvarButtonItem.ItemClick += (s, e) => { SalvarClickEvent?.Invoke(s, e); };
            CancelarButtonItem.ItemClick += (s, e) => { Close(); };
            AdicionarFaixaSimpleButton.Click += (s, e) => { AdicionarFaixaClickEvent?.Invoke(s, e); };
            // Pressing Enter in the end-value editor raises the same event as clicking Add, so a
            // range can be added from the keyboard.
            FaixaTerminoTextEditCustom.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { AdicionarFaixaClickEvent?.Invoke(s, e); } };

            FormClosing += (s, e) => { FechandoFormularioEvent?.Invoke(s, e); };

            Activated += EditarObjetivoView_Activated;
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so the start field is refilled and
        /// any end value typed but not added is cleared each time.
        /// </summary>
        private void EditarObjetivoView_Activated(object sender, EventArgs e)
        {
            ReconfigurarCamposDeAdicaoDeFaixas();
            DescricaoTextoControle.Focus();
        }

        public void RefreshDataSource()
        {
            RegistrosGridControl.RefreshDataSource();
            RegistrosGridView.BestFitColumns();
        }

        private void ReconfigurarCamposDeAdicaoDeFaixas()
        {
            // With ranges ending at 10 and 25.5 the start field gets "25,50" (pt-BR, two
            // decimals), so a new range begins where the highest one ends. With no ranges it gets
            // "0,00".
            FaixaInicialTextEditCustom.EditValue = ObterMaiorValorDeTermino().ToString("F2", CultureInfo.CreateSpecificCulture("pt-BR"));
            FaixaTerminoTextEditCustom.EditValue = "";
        }

        private decimal ObterMaiorValorDeTermino()
        {
            // Max throws on an empty sequence, hence the explicit zero case. Objetivo must already
            // be loaded.
            if (Objetivo.Faixas.Count == 0) { return decimal.Zero; }
            else { return Objetivo.Faixas.Max(f => f.Termino); }
        }

        /// <summary>
        /// The model is stored before Load so that bindings and ObterMaiorValorDeTermino read the
        /// same instance.
        /// </summary>
        public void CarregarObjetivo(ObjetivoViewModel objetivoViewModel)
        {
            Objetivo = objetivoViewModel;
            BindingService.Load(Objetivo);
        }

        /// <summary>
        /// A new objective starts from a fresh model with whatever defaults ObjetivoViewModel
        /// gives.
        /// </summary>
        public void AdicionarObjetivo()
        {
            CarregarObjetivo(new ObjetivoViewModel());
        }

        public void EditarObjetivo(ObjetivoViewModel objetivo)
        {
            CarregarObjetivo(objetivo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid shows gridColumn1 and gridColumn3, which are read-only, bound to Inicio and
        /// Termino, and sorted ascending by Inicio. Both value editors use numeric mask "f" with
        /// nulls disallowed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditarObjetivoView));
            EditarObjetivoViewlayoutControl2ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            SituacaoSelecaoControle = new LookUpEditCustom();
            FaixaTerminoTextEditCustom = new TextEditCustom();
            FaixaInicialTextEditCustom = new TextEditCustom();
            DescricaoTextoControle = new TextEditCustom();
            AdicionarFaixaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            RegistrosGridControl = new DevExpress.XtraGrid.GridControl();
            RegistrosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            InicioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            TerminoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EditarObjetivoViewlayoutControl2ConvertedLayout)).BeginInit();
            EditarObjetivoViewlayoutControl2ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SituacaoSelecaoControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FaixaTerminoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FaixaInicialTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DescricaoTextoControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RegistrosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RegistrosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            SuspendLayout();
            // 
            // EditarObjetivoViewlayoutControl2ConvertedLayout
            // 
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(SituacaoSelecaoControle);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(FaixaTerminoTextEditCustom);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(FaixaInicialTextEditCustom);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(DescricaoTextoControle);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(AdicionarFaixaSimpleButton);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Controls.Add(RegistrosGridControl);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            EditarObjetivoViewlayoutControl2ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Name = "EditarObjetivoViewlayoutControl2ConvertedLayout";
            EditarObjetivoViewlayoutControl2ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(848, 212, 650, 400);
            EditarObjetivoViewlayoutControl2ConvertedLayout.Root = layoutControlGroup1;
            EditarObjetivoViewlayoutControl2ConvertedLayout.Size = new System.Drawing.Size(621, 340);
            EditarObjetivoViewlayoutControl2ConvertedLayout.TabIndex = 2;
            // 
            // SituacaoSelecaoControle
            // 
            SituacaoSelecaoControle.Location = new System.Drawing.Point(413, 12);
            SituacaoSelecaoControle.Name = "SituacaoSelecaoControle";
            SituacaoSelecaoControle.Properties.AdvancedModeOptions.Label = "Situação";
            SituacaoSelecaoControle.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SituacaoSelecaoControle.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            SituacaoSelecaoControle.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SituacaoSelecaoControle.Properties.Appearance.Options.UseFont = true;
            SituacaoSelecaoControle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            SituacaoSelecaoControle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            SituacaoSelecaoControle.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            SituacaoSelecaoControle.Size = new System.Drawing.Size(196, 42);
            SituacaoSelecaoControle.StyleController = EditarObjetivoViewlayoutControl2ConvertedLayout;
            SituacaoSelecaoControle.TabIndex = 13;
            // 
            // FaixaTerminoTextEditCustom
            // 
            FaixaTerminoTextEditCustom.Location = new System.Drawing.Point(238, 91);
            FaixaTerminoTextEditCustom.MinLength = 0;
            FaixaTerminoTextEditCustom.Name = "FaixaTerminoTextEditCustom";
            FaixaTerminoTextEditCustom.Properties.AdvancedModeOptions.Label = "Valor Final";
            FaixaTerminoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FaixaTerminoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            FaixaTerminoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FaixaTerminoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            FaixaTerminoTextEditCustom.Properties.BeepOnError = false;
            FaixaTerminoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            FaixaTerminoTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            FaixaTerminoTextEditCustom.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            FaixaTerminoTextEditCustom.Properties.MaskSettings.Set("mask", "f");
            FaixaTerminoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            FaixaTerminoTextEditCustom.Size = new System.Drawing.Size(206, 42);
            FaixaTerminoTextEditCustom.StyleController = EditarObjetivoViewlayoutControl2ConvertedLayout;
            FaixaTerminoTextEditCustom.TabIndex = 12;
            // 
            // FaixaInicialTextEditCustom
            // 
            FaixaInicialTextEditCustom.Location = new System.Drawing.Point(24, 91);
            FaixaInicialTextEditCustom.MinLength = 0;
            FaixaInicialTextEditCustom.Name = "FaixaInicialTextEditCustom";
            FaixaInicialTextEditCustom.Properties.AdvancedModeOptions.Label = "Valor Inicial";
            FaixaInicialTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FaixaInicialTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            FaixaInicialTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FaixaInicialTextEditCustom.Properties.Appearance.Options.UseFont = true;
            FaixaInicialTextEditCustom.Properties.BeepOnError = false;
            FaixaInicialTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            FaixaInicialTextEditCustom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            FaixaInicialTextEditCustom.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            FaixaInicialTextEditCustom.Properties.MaskSettings.Set("mask", "f");
            FaixaInicialTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            FaixaInicialTextEditCustom.Size = new System.Drawing.Size(210, 42);
            FaixaInicialTextEditCustom.StyleController = EditarObjetivoViewlayoutControl2ConvertedLayout;
            FaixaInicialTextEditCustom.TabIndex = 11;
            // 
            // DescricaoTextoControle
            // 
            DescricaoTextoControle.Location = new System.Drawing.Point(12, 12);
            DescricaoTextoControle.MinLength = 0;
            DescricaoTextoControle.Name = "DescricaoTextoControle";
            DescricaoTextoControle.Properties.AdvancedModeOptions.Label = "Descrição";
            DescricaoTextoControle.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DescricaoTextoControle.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            DescricaoTextoControle.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DescricaoTextoControle.Properties.Appearance.Options.UseFont = true;
            DescricaoTextoControle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            DescricaoTextoControle.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            DescricaoTextoControle.Size = new System.Drawing.Size(397, 42);
            DescricaoTextoControle.StyleController = EditarObjetivoViewlayoutControl2ConvertedLayout;
            DescricaoTextoControle.TabIndex = 10;
            // 
            // AdicionarFaixaSimpleButton
            // 
            AdicionarFaixaSimpleButton.AutoWidthInLayoutControl = true;
            AdicionarFaixaSimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AdicionarFaixaSimpleButton.ImageOptions.SvgImage")));
            AdicionarFaixaSimpleButton.Location = new System.Drawing.Point(448, 91);
            AdicionarFaixaSimpleButton.Name = "AdicionarFaixaSimpleButton";
            AdicionarFaixaSimpleButton.Size = new System.Drawing.Size(149, 42);
            AdicionarFaixaSimpleButton.StyleController = EditarObjetivoViewlayoutControl2ConvertedLayout;
            AdicionarFaixaSimpleButton.TabIndex = 8;
            AdicionarFaixaSimpleButton.Text = "Adicionar";
            // 
            // RegistrosGridControl
            // 
            RegistrosGridControl.Location = new System.Drawing.Point(22, 147);
            RegistrosGridControl.MainView = RegistrosGridView;
            RegistrosGridControl.Name = "RegistrosGridControl";
            RegistrosGridControl.Size = new System.Drawing.Size(577, 171);
            RegistrosGridControl.TabIndex = 7;
            RegistrosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            RegistrosGridView});
            // 
            // RegistrosGridView
            // 
            RegistrosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn3});
            RegistrosGridView.GridControl = RegistrosGridControl;
            RegistrosGridView.Name = "RegistrosGridView";
            RegistrosGridView.OptionsBehavior.AutoSelectAllInEditor = false;
            RegistrosGridView.OptionsBehavior.Editable = false;
            RegistrosGridView.OptionsCustomization.AllowColumnMoving = false;
            RegistrosGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            RegistrosGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            RegistrosGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            RegistrosGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            RegistrosGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            RegistrosGridView.OptionsSelection.UseIndicatorForSelection = false;
            RegistrosGridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            RegistrosGridView.OptionsView.ShowGroupPanel = false;
            RegistrosGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Valor Inicial";
            gridColumn1.DisplayFormat.FormatString = "n";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "Inicio";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsColumn.AllowSize = false;
            gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Valor Final";
            gridColumn3.DisplayFormat.FormatString = "n";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "Termino";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowMove = false;
            gridColumn3.OptionsColumn.AllowSize = false;
            gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup6});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsPrint.TextToControlDistance = 0;
            layoutControlGroup1.Size = new System.Drawing.Size(621, 340);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup7,
            layoutControlItem8,
            layoutControlItem5});
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new System.Drawing.Size(601, 320);
            layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 6, 0, 0);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem7,
            layoutControlItem6,
            emptySpaceItem2,
            layoutControlItem1,
            layoutControlItem4});
            layoutControlGroup7.Location = new System.Drawing.Point(0, 46);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new System.Drawing.Size(601, 274);
            layoutControlGroup7.Text = "Faixas do objetivo";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = AdicionarFaixaSimpleButton;
            layoutControlItem7.Location = new System.Drawing.Point(424, 0);
            layoutControlItem7.MinSize = new System.Drawing.Size(95, 40);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(153, 46);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = RegistrosGridControl;
            layoutControlItem6.Location = new System.Drawing.Point(0, 58);
            layoutControlItem6.MinSize = new System.Drawing.Size(100, 20);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem6.Size = new System.Drawing.Size(577, 171);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 46);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(577, 12);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = FaixaInicialTextEditCustom;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(214, 46);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = FaixaTerminoTextEditCustom;
            layoutControlItem4.Location = new System.Drawing.Point(214, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(210, 46);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = DescricaoTextoControle;
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(401, 46);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = SituacaoSelecaoControle;
            layoutControlItem5.Location = new System.Drawing.Point(401, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(200, 46);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // InicioGridColumn
            // 
            InicioGridColumn.Caption = "Valor Inicial";
            InicioGridColumn.FieldName = "Inicio";
            InicioGridColumn.Name = "InicioGridColumn";
            InicioGridColumn.Visible = true;
            InicioGridColumn.VisibleIndex = 0;
            InicioGridColumn.Width = 156;
            // 
            // TerminoGridColumn
            // 
            TerminoGridColumn.Caption = "Valor Final";
            TerminoGridColumn.FieldName = "Termino";
            TerminoGridColumn.Name = "TerminoGridColumn";
            TerminoGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            TerminoGridColumn.Visible = true;
            TerminoGridColumn.VisibleIndex = 1;
            TerminoGridColumn.Width = 188;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Location = new System.Drawing.Point(0, 55);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(373, 371);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            layoutControlGroup3.Text = "Faixas Disponíveis";
            // 
            // gridColumn2
            // 
            gridColumn2.Name = "gridColumn2";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.Location = new System.Drawing.Point(0, 50);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(373, 361);
            layoutControlGroup4.Text = "Faixas do Objetivo";
            // 
            // EditarObjetivoView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(621, 367);
            Controls.Add(EditarObjetivoViewlayoutControl2ConvertedLayout);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditarObjetivoView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Editar Objetivo";
            Controls.SetChildIndex(EditarObjetivoViewlayoutControl2ConvertedLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EditarObjetivoViewlayoutControl2ConvertedLayout)).EndInit();
            EditarObjetivoViewlayoutControl2ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SituacaoSelecaoControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FaixaTerminoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FaixaInicialTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DescricaoTextoControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RegistrosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RegistrosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
