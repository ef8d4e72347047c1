/*
 * A dialog for editing a bonus: a combo picks the payment type and a numeric editor holds the
 * bonus value, both bound through BindingService to BonusViewModel's TipoPagamento and ValorBonus.
 * CarregarRegistro must be called to attach a model before the bindings have data. Changing the
 * type swaps the value editor's mask. The Save button and the Enter key in the value editor both
 * set DialogResult to OK and call ConfirmChanges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using GestaoMetas.Models.Pagamentos.Bonus;
using GestaoMetas.Views.Pagamentos.Interfaces;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Pagamentos
{
    public class AlterarBonusPagamentoView : BaseEditForm, IAlterarBonusPagamentoView
    {
        private IContainer components = null;
        private LayoutControl AlterarAplicacaoPagamentolayoutControl1ConvertedLayout;
        private LayoutControlGroup layoutControlGroup1;
        private ComboBoxEditCustom TipoPagamentoComboBoxEdit;
        private LayoutControlItem layoutControlItem2;
        private NumericTextEditCustom ValorBonusNumericTextEditCustom;
        private LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Null until CarregarRegistro assigns it.
        /// </summary>
        public BonusViewModel BonusViewModel { get; private set; }

        public AlterarBonusPagamentoView()
        {
            this.InitializeComponent();

            this.SalvarButtonItem.ItemClick += SalvarButtonItem_ItemClick;
            this.CancelarButtonItem.ItemClick += (s, e) => { this.Close(); };
            this.ValorBonusNumericTextEditCustom.KeyDown += ValorMoedaEdit_KeyDown;

            this.TipoPagamentoComboBoxEdit.EditValueChanged += TipoPagamentoComboBoxEdit_EditValueChanged;

            // Bindings use nameof on the view model's properties, so renaming those properties
            // keeps these paths in step.
            this.BindingService.AddBinding(this.TipoPagamentoComboBoxEdit, "EditValue", nameof(BonusViewModel.TipoPagamento));
             this.BindingService.AddBinding(this.ValorBonusNumericTextEditCustom, "EditValue", nameof(BonusViewModel.ValorBonus));
        }

        private void TipoPagamentoComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var change = e as ChangingEventArgs;
            // Plain EventArgs falls back to the combo's current EditValue. A null value returns
            // early and leaves the previous mask in place.
            var novoValor = change != null ? change.NewValue : this.TipoPagamentoComboBoxEdit.EditValue;
            if (novoValor == null)
            {
                return;
            }

            // The comparison ignores case, so the item "PERCENTUAL" gets "f2" (for example,
            // 12.50). "VALOR FIXO" or any other value gets the currency mask "c2".
            if (String.Compare(novoValor.ToString(), "Percentual", true) == 0)
            {
                this.ValorBonusNumericTextEditCustom.Properties.MaskSettings.MaskExpression = "f2";
            }
            else
            {
                this.ValorBonusNumericTextEditCustom.Properties.MaskSettings.MaskExpression = "c2";
            }
        }

        private void ValorMoedaEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.DialogResult = DialogResult.OK;
                // Enter runs the same sequence as the Save button.
                ConfirmChanges();
            }
        }

        private void SalvarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            ConfirmChanges();
        }

        public void CarregarRegistro(BonusViewModel bonusViewModel)
        {
            this.BonusViewModel = bonusViewModel;
            this.BindingService.Load(this.BonusViewModel);
            
            // Save starts disabled on every load. Focus goes to the value editor so Enter can
            // confirm right away.
            this.SalvarButtonItem.Enabled = false;
            this.ValorBonusNumericTextEditCustom.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The value editor starts at 0 with mask "d" until the type handler replaces the mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout = new LayoutControl();
            this.ValorBonusNumericTextEditCustom = new NumericTextEditCustom();
            this.TipoPagamentoComboBoxEdit = new ComboBoxEditCustom();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((ISupportInitialize)(this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout)).BeginInit();
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.SuspendLayout();
            ((ISupportInitialize)(this.ValorBonusNumericTextEditCustom.Properties)).BeginInit();
            ((ISupportInitialize)(this.TipoPagamentoComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // AlterarAplicacaoPagamentolayoutControl1ConvertedLayout
            // 
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Controls.Add(this.ValorBonusNumericTextEditCustom);
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Controls.Add(this.TipoPagamentoComboBoxEdit);
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Dock = DockStyle.Fill;
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Location = new Point(0, 0);
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Name = "AlterarAplicacaoPagamentolayoutControl1ConvertedLayout";
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.Size = new Size(296, 66);
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.TabIndex = 1;
            // 
            // ValorBonusNumericTextEditCustom
            // 
            this.ValorBonusNumericTextEditCustom.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ValorBonusNumericTextEditCustom.Location = new Point(159, 12);
            this.ValorBonusNumericTextEditCustom.Name = "ValorBonusNumericTextEditCustom";
            this.ValorBonusNumericTextEditCustom.Properties.AdvancedModeOptions.Label = "Valor Bônus";
            this.ValorBonusNumericTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ValorBonusNumericTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.ValorBonusNumericTextEditCustom.Properties.Appearance.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ValorBonusNumericTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.ValorBonusNumericTextEditCustom.Properties.BorderStyle = BorderStyles.Simple;
            this.ValorBonusNumericTextEditCustom.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.ValorBonusNumericTextEditCustom.Properties.MaskSettings.Set("mask", "d");
            this.ValorBonusNumericTextEditCustom.Properties.MaskSettings.Set("valueAfterDelete", NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.ValorBonusNumericTextEditCustom.Properties.UseAdvancedMode = DefaultBoolean.True;
            this.ValorBonusNumericTextEditCustom.Size = new Size(125, 42);
            this.ValorBonusNumericTextEditCustom.StyleController = this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout;
            this.ValorBonusNumericTextEditCustom.TabIndex = 6;
            // 
            // TipoPagamentoComboBoxEdit
            // 
            this.TipoPagamentoComboBoxEdit.Location = new Point(12, 12);
            this.TipoPagamentoComboBoxEdit.Name = "TipoPagamentoComboBoxEdit";
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.Label = "Tipo Pagamento";
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEdit.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEdit.Properties.Appearance.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TipoPagamentoComboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.TipoPagamentoComboBoxEdit.Properties.BorderStyle = BorderStyles.Simple;
            this.TipoPagamentoComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.TipoPagamentoComboBoxEdit.Properties.Items.AddRange(new object[] {
                "PERCENTUAL",
                "VALOR FIXO"});
            this.TipoPagamentoComboBoxEdit.Properties.UseAdvancedMode = DefaultBoolean.True;
            this.TipoPagamentoComboBoxEdit.Size = new Size(143, 42);
            this.TipoPagamentoComboBoxEdit.StyleController = this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout;
            this.TipoPagamentoComboBoxEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(296, 66);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TipoPagamentoComboBoxEdit;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(147, 46);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ValorBonusNumericTextEditCustom;
            this.layoutControlItem3.Location = new Point(147, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(129, 46);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // AlterarBonusPagamentoView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(296, 93);
            this.Controls.Add(this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlterarBonusPagamentoView";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Alterar bônus";
            this.Controls.SetChildIndex(this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout, 0);
            ((ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((ISupportInitialize)(this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout)).EndInit();
            this.AlterarAplicacaoPagamentolayoutControl1ConvertedLayout.ResumeLayout(false);
            ((ISupportInitialize)(this.ValorBonusNumericTextEditCustom.Properties)).EndInit();
            ((ISupportInitialize)(this.TipoPagamentoComboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
