namespace GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios
{
    partial class PesosDiariosView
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
            this.CabecalhoPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.FilialIdTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.FilialTextEdit = new Winforms.CustomControls.TextEditCustom();
            this.DataInicialDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.DataFinalDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.PesosDiariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.PesosDiariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiaSemanaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PesoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.SalvarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FecharSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).BeginInit();
            this.CabecalhoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataInicialDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFinalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosDiariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosDiariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // CabecalhoPanelControl
            // 
            this.CabecalhoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CabecalhoPanelControl.Controls.Add(this.FilialIdTextEdit);
            this.CabecalhoPanelControl.Controls.Add(this.FilialTextEdit);
            this.CabecalhoPanelControl.Controls.Add(this.DataInicialDateEdit);
            this.CabecalhoPanelControl.Controls.Add(this.DataFinalDateEdit);
            this.CabecalhoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CabecalhoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.CabecalhoPanelControl.Name = "CabecalhoPanelControl";
            this.CabecalhoPanelControl.Size = new System.Drawing.Size(684, 58);
            this.CabecalhoPanelControl.TabIndex = 0;
            // 
            // FilialIdTextEdit
            // 
            this.FilialIdTextEdit.Location = new System.Drawing.Point(8, 8);
            this.FilialIdTextEdit.MinLength = 0;
            this.FilialIdTextEdit.Name = "FilialIdTextEdit";
            this.FilialIdTextEdit.Properties.AdvancedModeOptions.Label = "Id";
            this.FilialIdTextEdit.Properties.ReadOnly = true;
            this.FilialIdTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.FilialIdTextEdit.Size = new System.Drawing.Size(70, 42);
            this.FilialIdTextEdit.TabIndex = 0;
            this.FilialIdTextEdit.TabStop = false;
            // 
            // FilialTextEdit
            // 
            this.FilialTextEdit.Location = new System.Drawing.Point(84, 8);
            this.FilialTextEdit.MinLength = 0;
            this.FilialTextEdit.Name = "FilialTextEdit";
            this.FilialTextEdit.Properties.AdvancedModeOptions.Label = "Filial";
            this.FilialTextEdit.Properties.ReadOnly = true;
            this.FilialTextEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.FilialTextEdit.Size = new System.Drawing.Size(310, 42);
            this.FilialTextEdit.TabIndex = 1;
            this.FilialTextEdit.TabStop = false;
            // 
            // DataInicialDateEdit
            // 
            this.DataInicialDateEdit.Location = new System.Drawing.Point(400, 8);
            this.DataInicialDateEdit.Name = "DataInicialDateEdit";
            this.DataInicialDateEdit.Properties.AdvancedModeOptions.Label = "Data inicial";
            this.DataInicialDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataInicialDateEdit.Size = new System.Drawing.Size(135, 42);
            this.DataInicialDateEdit.TabIndex = 2;
            // 
            // DataFinalDateEdit
            // 
            this.DataFinalDateEdit.Location = new System.Drawing.Point(541, 8);
            this.DataFinalDateEdit.Name = "DataFinalDateEdit";
            this.DataFinalDateEdit.Properties.AdvancedModeOptions.Label = "Data final";
            this.DataFinalDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataFinalDateEdit.Size = new System.Drawing.Size(135, 42);
            this.DataFinalDateEdit.TabIndex = 3;
            // 
            // PesosDiariosGridControl
            // 
            this.PesosDiariosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PesosDiariosGridControl.Location = new System.Drawing.Point(0, 58);
            this.PesosDiariosGridControl.MainView = this.PesosDiariosGridView;
            this.PesosDiariosGridControl.Name = "PesosDiariosGridControl";
            this.PesosDiariosGridControl.Size = new System.Drawing.Size(684, 335);
            this.PesosDiariosGridControl.TabIndex = 1;
            this.PesosDiariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PesosDiariosGridView});
            // 
            // PesosDiariosGridView
            // 
            this.PesosDiariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DiaGridColumn,
            this.DiaSemanaGridColumn,
            this.PesoGridColumn});
            this.PesosDiariosGridView.GridControl = this.PesosDiariosGridControl;
            this.PesosDiariosGridView.Name = "PesosDiariosGridView";
            this.PesosDiariosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DiaGridColumn
            // 
            this.DiaGridColumn.Caption = "Dia";
            this.DiaGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.DiaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DiaGridColumn.FieldName = "Dia";
            this.DiaGridColumn.Name = "DiaGridColumn";
            this.DiaGridColumn.OptionsColumn.AllowEdit = false;
            this.DiaGridColumn.Visible = true;
            this.DiaGridColumn.VisibleIndex = 0;
            this.DiaGridColumn.Width = 120;
            // 
            // DiaSemanaGridColumn
            // 
            this.DiaSemanaGridColumn.Caption = "Dia da semana";
            this.DiaSemanaGridColumn.FieldName = "DiaSemana";
            this.DiaSemanaGridColumn.Name = "DiaSemanaGridColumn";
            this.DiaSemanaGridColumn.OptionsColumn.AllowEdit = false;
            this.DiaSemanaGridColumn.Visible = true;
            this.DiaSemanaGridColumn.VisibleIndex = 1;
            this.DiaSemanaGridColumn.Width = 160;
            // 
            // PesoGridColumn
            // 
            this.PesoGridColumn.Caption = "Peso";
            this.PesoGridColumn.DisplayFormat.FormatString = "n2";
            this.PesoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PesoGridColumn.FieldName = "Peso";
            this.PesoGridColumn.Name = "PesoGridColumn";
            this.PesoGridColumn.Visible = true;
            this.PesoGridColumn.VisibleIndex = 2;
            this.PesoGridColumn.Width = 120;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.SalvarSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.FecharSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 393);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(684, 48);
            this.BotoesPanelControl.TabIndex = 2;
            // 
            // SalvarSimpleButton
            // 
            this.SalvarSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalvarSimpleButton.Location = new System.Drawing.Point(422, 8);
            this.SalvarSimpleButton.Name = "SalvarSimpleButton";
            this.SalvarSimpleButton.Size = new System.Drawing.Size(140, 32);
            this.SalvarSimpleButton.TabIndex = 0;
            this.SalvarSimpleButton.Text = "Salvar pesos";
            // 
            // FecharSimpleButton
            // 
            this.FecharSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FecharSimpleButton.Location = new System.Drawing.Point(568, 8);
            this.FecharSimpleButton.Name = "FecharSimpleButton";
            this.FecharSimpleButton.Size = new System.Drawing.Size(108, 32);
            this.FecharSimpleButton.TabIndex = 1;
            this.FecharSimpleButton.Text = "Fechar";
            // 
            // PesosDiariosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 441);
            this.Controls.Add(this.PesosDiariosGridControl);
            this.Controls.Add(this.CabecalhoPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PesosDiariosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesos diários";
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).EndInit();
            this.CabecalhoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataInicialDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFinalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosDiariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosDiariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl CabecalhoPanelControl;
        private Winforms.CustomControls.TextEditCustom FilialIdTextEdit;
        private Winforms.CustomControls.TextEditCustom FilialTextEdit;
        private Winforms.CustomControls.DateEditCustom DataInicialDateEdit;
        private Winforms.CustomControls.DateEditCustom DataFinalDateEdit;
        private DevExpress.XtraGrid.GridControl PesosDiariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PesosDiariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DiaSemanaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PesoGridColumn;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton SalvarSimpleButton;
        private DevExpress.XtraEditors.SimpleButton FecharSimpleButton;
    }
}
