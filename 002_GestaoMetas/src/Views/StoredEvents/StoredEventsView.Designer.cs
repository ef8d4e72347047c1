namespace GestaoMetas.Views.StoredEvents
{
    partial class StoredEventsView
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
            this.UsuarioSearchButtonEditCustom = new Winforms.CustomControls.SearchButtonEditCustom();
            this.DataInicioDateEditCustom = new Winforms.CustomControls.DateEditCustom();
            this.DataTerminoDateEditCustom = new Winforms.CustomControls.DateEditCustom();
            this.FiltrarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EventosGridControl = new DevExpress.XtraGrid.GridControl();
            this.EventosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DataDaCriacaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsuarioNomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServiceNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AggregateNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantidadeEventosLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DadosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DadosTextBox = new System.Windows.Forms.TextBox();
            this.FiltrosPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataInicioDateEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTerminoDateEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridView)).BeginInit();
            this.DadosGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // FiltrosPanelControl
            // 
            this.FiltrosPanelControl.Controls.Add(this.UsuarioSearchButtonEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.DataInicioDateEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.DataTerminoDateEditCustom);
            this.FiltrosPanelControl.Controls.Add(this.FiltrarSimpleButton);
            this.FiltrosPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltrosPanelControl.Location = new System.Drawing.Point(0, 0);
            this.FiltrosPanelControl.Name = "FiltrosPanelControl";
            this.FiltrosPanelControl.Size = new System.Drawing.Size(900, 58);
            this.FiltrosPanelControl.TabIndex = 0;
            // 
            // UsuarioSearchButtonEditCustom
            // 
            this.UsuarioSearchButtonEditCustom.CanClear = true;
            this.UsuarioSearchButtonEditCustom.Id = 0;
            this.UsuarioSearchButtonEditCustom.Label = " Usuário";
            this.UsuarioSearchButtonEditCustom.Location = new System.Drawing.Point(8, 8);
            this.UsuarioSearchButtonEditCustom.Name = "UsuarioSearchButtonEditCustom";
            this.UsuarioSearchButtonEditCustom.Size = new System.Drawing.Size(316, 42);
            this.UsuarioSearchButtonEditCustom.TabIndex = 0;
            this.UsuarioSearchButtonEditCustom.Value = "";
            // 
            // DataInicioDateEditCustom
            // 
            this.DataInicioDateEditCustom.Location = new System.Drawing.Point(332, 8);
            this.DataInicioDateEditCustom.Name = "DataInicioDateEditCustom";
            this.DataInicioDateEditCustom.Properties.AdvancedModeOptions.Label = "Data inicial";
            this.DataInicioDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataInicioDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DataInicioDateEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataInicioDateEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DataInicioDateEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DataInicioDateEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataInicioDateEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataInicioDateEditCustom.Size = new System.Drawing.Size(150, 42);
            this.DataInicioDateEditCustom.TabIndex = 1;
            // 
            // DataTerminoDateEditCustom
            // 
            this.DataTerminoDateEditCustom.Location = new System.Drawing.Point(490, 8);
            this.DataTerminoDateEditCustom.Name = "DataTerminoDateEditCustom";
            this.DataTerminoDateEditCustom.Properties.AdvancedModeOptions.Label = "Data final";
            this.DataTerminoDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataTerminoDateEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DataTerminoDateEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataTerminoDateEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DataTerminoDateEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DataTerminoDateEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataTerminoDateEditCustom.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataTerminoDateEditCustom.Size = new System.Drawing.Size(150, 42);
            this.DataTerminoDateEditCustom.TabIndex = 2;
            // 
            // FiltrarSimpleButton
            // 
            this.FiltrarSimpleButton.Location = new System.Drawing.Point(650, 12);
            this.FiltrarSimpleButton.Name = "FiltrarSimpleButton";
            this.FiltrarSimpleButton.Size = new System.Drawing.Size(120, 34);
            this.FiltrarSimpleButton.TabIndex = 3;
            this.FiltrarSimpleButton.Text = "Filtrar";
            // 
            // EventosGridControl
            // 
            this.EventosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventosGridControl.Location = new System.Drawing.Point(0, 58);
            this.EventosGridControl.MainView = this.EventosGridView;
            this.EventosGridControl.Name = "EventosGridControl";
            this.EventosGridControl.Size = new System.Drawing.Size(900, 282);
            this.EventosGridControl.TabIndex = 1;
            this.EventosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EventosGridView});
            // 
            // EventosGridView
            // 
            this.EventosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DataDaCriacaoGridColumn,
            this.UsuarioNomeGridColumn,
            this.ServiceNameGridColumn,
            this.AggregateNameGridColumn,
            this.NomeGridColumn});
            this.EventosGridView.GridControl = this.EventosGridControl;
            this.EventosGridView.Name = "EventosGridView";
            this.EventosGridView.OptionsBehavior.Editable = false;
            this.EventosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // DataDaCriacaoGridColumn
            // 
            this.DataDaCriacaoGridColumn.Caption = "Data";
            this.DataDaCriacaoGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.DataDaCriacaoGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataDaCriacaoGridColumn.FieldName = "DataDaCriacao";
            this.DataDaCriacaoGridColumn.Name = "DataDaCriacaoGridColumn";
            this.DataDaCriacaoGridColumn.Visible = true;
            this.DataDaCriacaoGridColumn.VisibleIndex = 0;
            this.DataDaCriacaoGridColumn.Width = 130;
            // 
            // UsuarioNomeGridColumn
            // 
            this.UsuarioNomeGridColumn.Caption = "Usuário";
            this.UsuarioNomeGridColumn.FieldName = "UsuarioNome";
            this.UsuarioNomeGridColumn.Name = "UsuarioNomeGridColumn";
            this.UsuarioNomeGridColumn.Visible = true;
            this.UsuarioNomeGridColumn.VisibleIndex = 1;
            this.UsuarioNomeGridColumn.Width = 160;
            // 
            // ServiceNameGridColumn
            // 
            this.ServiceNameGridColumn.Caption = "Origem";
            this.ServiceNameGridColumn.FieldName = "ServiceName";
            this.ServiceNameGridColumn.Name = "ServiceNameGridColumn";
            this.ServiceNameGridColumn.Visible = true;
            this.ServiceNameGridColumn.VisibleIndex = 2;
            this.ServiceNameGridColumn.Width = 140;
            // 
            // AggregateNameGridColumn
            // 
            this.AggregateNameGridColumn.Caption = "Registro";
            this.AggregateNameGridColumn.FieldName = "AggregateName";
            this.AggregateNameGridColumn.Name = "AggregateNameGridColumn";
            this.AggregateNameGridColumn.Visible = true;
            this.AggregateNameGridColumn.VisibleIndex = 3;
            this.AggregateNameGridColumn.Width = 160;
            // 
            // NomeGridColumn
            // 
            this.NomeGridColumn.Caption = "Evento";
            this.NomeGridColumn.FieldName = "Nome";
            this.NomeGridColumn.Name = "NomeGridColumn";
            this.NomeGridColumn.Visible = true;
            this.NomeGridColumn.VisibleIndex = 4;
            this.NomeGridColumn.Width = 220;
            // 
            // QuantidadeEventosLabelControl
            // 
            this.QuantidadeEventosLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.QuantidadeEventosLabelControl.Location = new System.Drawing.Point(0, 340);
            this.QuantidadeEventosLabelControl.Name = "QuantidadeEventosLabelControl";
            this.QuantidadeEventosLabelControl.Size = new System.Drawing.Size(900, 20);
            this.QuantidadeEventosLabelControl.TabIndex = 2;
            this.QuantidadeEventosLabelControl.Text = "0 eventos";
            // 
            // DadosGroupControl
            // 
            this.DadosGroupControl.Controls.Add(this.DadosTextBox);
            this.DadosGroupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DadosGroupControl.Location = new System.Drawing.Point(0, 360);
            this.DadosGroupControl.Name = "DadosGroupControl";
            this.DadosGroupControl.Size = new System.Drawing.Size(900, 180);
            this.DadosGroupControl.TabIndex = 3;
            this.DadosGroupControl.Text = "Dados do evento";
            // 
            // DadosTextBox
            // 
            this.DadosTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DadosTextBox.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DadosTextBox.Location = new System.Drawing.Point(2, 23);
            this.DadosTextBox.Multiline = true;
            this.DadosTextBox.Name = "DadosTextBox";
            this.DadosTextBox.ReadOnly = true;
            this.DadosTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DadosTextBox.Size = new System.Drawing.Size(896, 155);
            this.DadosTextBox.TabIndex = 0;
            this.DadosTextBox.WordWrap = false;
            // 
            // StoredEventsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.Controls.Add(this.EventosGridControl);
            this.Controls.Add(this.QuantidadeEventosLabelControl);
            this.Controls.Add(this.DadosGroupControl);
            this.Controls.Add(this.FiltrosPanelControl);
            this.Name = "StoredEventsView";
            this.Text = "Eventos do Sistema";
            this.FiltrosPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataInicioDateEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTerminoDateEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventosGridView)).EndInit();
            this.DadosGroupControl.ResumeLayout(false);
            this.DadosGroupControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl FiltrosPanelControl;
        private Winforms.CustomControls.SearchButtonEditCustom UsuarioSearchButtonEditCustom;
        private Winforms.CustomControls.DateEditCustom DataInicioDateEditCustom;
        private Winforms.CustomControls.DateEditCustom DataTerminoDateEditCustom;
        private DevExpress.XtraEditors.SimpleButton FiltrarSimpleButton;
        private DevExpress.XtraGrid.GridControl EventosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView EventosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DataDaCriacaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UsuarioNomeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ServiceNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AggregateNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NomeGridColumn;
        private DevExpress.XtraEditors.LabelControl QuantidadeEventosLabelControl;
        private DevExpress.XtraEditors.GroupControl DadosGroupControl;
        private System.Windows.Forms.TextBox DadosTextBox;
    }
}
