namespace GestaoMetas.Views.IntegracaoHistorico
{
    partial class IntegracaoHistoricoView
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
            this.FiltrosPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.RecursoTextEditCustom = new Winforms.CustomControls.TextEditCustom();
            this.FiltrarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.HistoricoGridControl = new DevExpress.XtraGrid.GridControl();
            this.HistoricoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RecursoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenciaFilialIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenciaIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataImportacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataUltimaAlteracaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IntervaloComunicacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantidadeRegistrosLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.FiltrosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecursoTextEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoricoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoricoGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FiltrosPanelControl
            // 
            this.FiltrosPanelControl.Controls.Add(this.RecursoTextEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.FiltrarSimpleButton);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(900, 58);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // RecursoTextEditCustom
            // 
            this.RecursoTextEditCustom.Location = new System.Drawing.Point(8, 8);
            this.RecursoTextEditCustom.MinLength = 0;
            this.RecursoTextEditCustom.Name = "RecursoTextEditCustom";
            this.RecursoTextEditCustom.Properties.AdvancedModeOptions.Label = "Recurso";
            this.RecursoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecursoTextEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.RecursoTextEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecursoTextEditCustom.Properties.Appearance.Options.UseFont = true;
            this.RecursoTextEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RecursoTextEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.RecursoTextEditCustom.Size = new System.Drawing.Size(300, 42);
            this.RecursoTextEditCustom.TabIndex = 0;
            // 
            // FiltrarSimpleButton
            // 
            this.FiltrarSimpleButton.Location = new System.Drawing.Point(316, 12);
            this.FiltrarSimpleButton.Name = "FiltrarSimpleButton";
            this.FiltrarSimpleButton.Size = new System.Drawing.Size(120, 34);
            this.FiltrarSimpleButton.TabIndex = 1;
            this.FiltrarSimpleButton.Text = "Filtrar";
            // 
            // HistoricoGridControl
            // 
            this.HistoricoGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoricoGridControl.Location = new System.Drawing.Point(0, 58);
            this.HistoricoGridControl.MainView = this.HistoricoGridView;
            this.HistoricoGridControl.Name = "HistoricoGridControl";
            this.HistoricoGridControl.Size = new System.Drawing.Size(900, 372);
            this.HistoricoGridControl.TabIndex = 1;
            this.HistoricoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.HistoricoGridView});
            // 
            // HistoricoGridView
            // 
            this.HistoricoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RecursoGridColumn,
            this.ReferenciaFilialIdGridColumn,
            this.ReferenciaIdGridColumn,
            this.DataImportacaoGridColumn,
            this.DataUltimaAlteracaoGridColumn,
            this.IntervaloComunicacaoGridColumn});
            this.HistoricoGridView.GridControl = this.HistoricoGridControl;
            this.HistoricoGridView.Name = "HistoricoGridView";
            this.HistoricoGridView.OptionsBehavior.Editable = false;
            this.HistoricoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // RecursoGridColumn
            // 
            this.RecursoGridColumn.Caption = "Recurso";
            this.RecursoGridColumn.FieldName = "Recurso";
            this.RecursoGridColumn.Name = "RecursoGridColumn";
            this.RecursoGridColumn.Visible = true;
            this.RecursoGridColumn.VisibleIndex = 0;
            this.RecursoGridColumn.Width = 200;
            // 
            // ReferenciaFilialIdGridColumn
            // 
            this.ReferenciaFilialIdGridColumn.Caption = "Filial";
            this.ReferenciaFilialIdGridColumn.FieldName = "ReferenciaFilialId";
            this.ReferenciaFilialIdGridColumn.Name = "ReferenciaFilialIdGridColumn";
            this.ReferenciaFilialIdGridColumn.Visible = true;
            this.ReferenciaFilialIdGridColumn.VisibleIndex = 1;
            this.ReferenciaFilialIdGridColumn.Width = 100;
            // 
            // ReferenciaIdGridColumn
            // 
            this.ReferenciaIdGridColumn.Caption = "Referência";
            this.ReferenciaIdGridColumn.FieldName = "ReferenciaId";
            this.ReferenciaIdGridColumn.Name = "ReferenciaIdGridColumn";
            this.ReferenciaIdGridColumn.Visible = true;
            this.ReferenciaIdGridColumn.VisibleIndex = 2;
            this.ReferenciaIdGridColumn.Width = 140;
            // 
            // DataImportacaoGridColumn
            // 
            this.DataImportacaoGridColumn.Caption = "Importação";
            this.DataImportacaoGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.DataImportacaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataImportacaoGridColumn.FieldName = "DataImportacao";
            this.DataImportacaoGridColumn.Name = "DataImportacaoGridColumn";
            this.DataImportacaoGridColumn.Visible = true;
            this.DataImportacaoGridColumn.VisibleIndex = 3;
            this.DataImportacaoGridColumn.Width = 140;
            // 
            // DataUltimaAlteracaoGridColumn
            // 
            this.DataUltimaAlteracaoGridColumn.Caption = "Última alteração";
            this.DataUltimaAlteracaoGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.DataUltimaAlteracaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataUltimaAlteracaoGridColumn.FieldName = "DataUltimaAlteracao";
            this.DataUltimaAlteracaoGridColumn.Name = "DataUltimaAlteracaoGridColumn";
            this.DataUltimaAlteracaoGridColumn.Visible = true;
            this.DataUltimaAlteracaoGridColumn.VisibleIndex = 4;
            this.DataUltimaAlteracaoGridColumn.Width = 140;
            // 
            // IntervaloComunicacaoGridColumn
            // 
            this.IntervaloComunicacaoGridColumn.Caption = "Horas desde a importação";
            this.IntervaloComunicacaoGridColumn.DisplayFormat.FormatString = "n1";
            this.IntervaloComunicacaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IntervaloComunicacaoGridColumn.FieldName = "IntervaloComunicacao";
            this.IntervaloComunicacaoGridColumn.Name = "IntervaloComunicacaoGridColumn";
            this.IntervaloComunicacaoGridColumn.Visible = true;
            this.IntervaloComunicacaoGridColumn.VisibleIndex = 5;
            this.IntervaloComunicacaoGridColumn.Width = 160;
            // 
            // QuantidadeRegistrosLabelControl
            // 
            this.QuantidadeRegistrosLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.QuantidadeRegistrosLabelControl.Location = new System.Drawing.Point(0, 430);
            this.QuantidadeRegistrosLabelControl.Name = "QuantidadeRegistrosLabelControl";
            this.QuantidadeRegistrosLabelControl.Size = new System.Drawing.Size(900, 20);
            this.QuantidadeRegistrosLabelControl.TabIndex = 2;
            this.QuantidadeRegistrosLabelControl.Text = "0 itens";
            // 
            // IntegracaoHistoricoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.HistoricoGridControl);
            this.Controls.Add(this.QuantidadeRegistrosLabelControl);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Name = "IntegracaoHistoricoView";
            this.Text = "Histórico de Integração";
            this.FiltrosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RecursoTextEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoricoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoricoGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.TextEditCustom RecursoTextEditCustom;
        private DevExpress.XtraEditors.SimpleButton FiltrarSimpleButton;
        private DevExpress.XtraGrid.GridControl HistoricoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView HistoricoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn RecursoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaFilialIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenciaIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataImportacaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataUltimaAlteracaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IntervaloComunicacaoGridColumn;
        private DevExpress.XtraEditors.LabelControl QuantidadeRegistrosLabelControl;
    }
}
