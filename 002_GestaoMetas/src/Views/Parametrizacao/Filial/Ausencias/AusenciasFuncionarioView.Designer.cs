namespace GestaoMetas.Views.Parametrizacao.Filial.Ausencias
{
    partial class AusenciasFuncionarioView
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
            this.FuncionariosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FuncionariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.FuncionariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioIdGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FuncionarioNomeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AusenciasPeriodoGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AusenciasPeriodoGridControl = new DevExpress.XtraGrid.GridControl();
            this.AusenciasPeriodoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PeriodoDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoDiaSemanaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeriodoStatusGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.LotePanelControl = new DevExpress.XtraEditors.PanelControl();
            this.DefinirEmLoteComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.AusenciasFuncionarioGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AusenciasFuncionarioGridControl = new DevExpress.XtraGrid.GridControl();
            this.AusenciasFuncionarioGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AusenciaDiaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AusenciaDiaSemanaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AusenteGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.DefinirAusenciasSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FecharSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).BeginInit();
            this.CabecalhoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataInicialDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFinalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGroupControl)).BeginInit();
            this.FuncionariosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGroupControl)).BeginInit();
            this.AusenciasPeriodoGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LotePanelControl)).BeginInit();
            this.LotePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefinirEmLoteComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGroupControl)).BeginInit();
            this.AusenciasFuncionarioGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGridView)).BeginInit();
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
            this.CabecalhoPanelControl.Size = new System.Drawing.Size(920, 58);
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
            this.FilialTextEdit.Size = new System.Drawing.Size(420, 42);
            this.FilialTextEdit.TabIndex = 1;
            this.FilialTextEdit.TabStop = false;
            // 
            // DataInicialDateEdit
            // 
            this.DataInicialDateEdit.Location = new System.Drawing.Point(510, 8);
            this.DataInicialDateEdit.Name = "DataInicialDateEdit";
            this.DataInicialDateEdit.Properties.AdvancedModeOptions.Label = "Data inicial";
            this.DataInicialDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataInicialDateEdit.Size = new System.Drawing.Size(135, 42);
            this.DataInicialDateEdit.TabIndex = 2;
            // 
            // DataFinalDateEdit
            // 
            this.DataFinalDateEdit.Location = new System.Drawing.Point(651, 8);
            this.DataFinalDateEdit.Name = "DataFinalDateEdit";
            this.DataFinalDateEdit.Properties.AdvancedModeOptions.Label = "Data final";
            this.DataFinalDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DataFinalDateEdit.Size = new System.Drawing.Size(135, 42);
            this.DataFinalDateEdit.TabIndex = 3;
            // 
            // FuncionariosGroupControl
            // 
            this.FuncionariosGroupControl.Controls.Add(this.FuncionariosGridControl);
            this.FuncionariosGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.FuncionariosGroupControl.Location = new System.Drawing.Point(0, 58);
            this.FuncionariosGroupControl.Name = "FuncionariosGroupControl";
            this.FuncionariosGroupControl.Size = new System.Drawing.Size(330, 494);
            this.FuncionariosGroupControl.TabIndex = 1;
            this.FuncionariosGroupControl.Text = "Funcionários (marque os que receberão as ausências)";
            // 
            // FuncionariosGridControl
            // 
            this.FuncionariosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncionariosGridControl.Location = new System.Drawing.Point(2, 20);
            this.FuncionariosGridControl.MainView = this.FuncionariosGridView;
            this.FuncionariosGridControl.Name = "FuncionariosGridControl";
            this.FuncionariosGridControl.Size = new System.Drawing.Size(326, 472);
            this.FuncionariosGridControl.TabIndex = 0;
            this.FuncionariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FuncionariosGridView});
            // 
            // FuncionariosGridView
            // 
            this.FuncionariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioIdGridColumn,
            this.FuncionarioNomeGridColumn});
            this.FuncionariosGridView.GridControl = this.FuncionariosGridControl;
            this.FuncionariosGridView.Name = "FuncionariosGridView";
            this.FuncionariosGridView.OptionsBehavior.Editable = false;
            this.FuncionariosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.FuncionariosGridView.OptionsSelection.MultiSelect = true;
            this.FuncionariosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.FuncionariosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioIdGridColumn
            // 
            this.FuncionarioIdGridColumn.Caption = "ID";
            this.FuncionarioIdGridColumn.FieldName = "Id";
            this.FuncionarioIdGridColumn.Name = "FuncionarioIdGridColumn";
            this.FuncionarioIdGridColumn.Visible = true;
            this.FuncionarioIdGridColumn.VisibleIndex = 1;
            this.FuncionarioIdGridColumn.Width = 60;
            // 
            // FuncionarioNomeGridColumn
            // 
            this.FuncionarioNomeGridColumn.Caption = "Nome";
            this.FuncionarioNomeGridColumn.FieldName = "Nome";
            this.FuncionarioNomeGridColumn.Name = "FuncionarioNomeGridColumn";
            this.FuncionarioNomeGridColumn.Visible = true;
            this.FuncionarioNomeGridColumn.VisibleIndex = 2;
            this.FuncionarioNomeGridColumn.Width = 220;
            // 
            // AusenciasPeriodoGroupControl
            // 
            this.AusenciasPeriodoGroupControl.Controls.Add(this.AusenciasPeriodoGridControl);
            this.AusenciasPeriodoGroupControl.Controls.Add(this.LotePanelControl);
            this.AusenciasPeriodoGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AusenciasPeriodoGroupControl.Location = new System.Drawing.Point(330, 58);
            this.AusenciasPeriodoGroupControl.Name = "AusenciasPeriodoGroupControl";
            this.AusenciasPeriodoGroupControl.Size = new System.Drawing.Size(590, 314);
            this.AusenciasPeriodoGroupControl.TabIndex = 2;
            this.AusenciasPeriodoGroupControl.Text = "Ausências do período";
            // 
            // AusenciasPeriodoGridControl
            // 
            this.AusenciasPeriodoGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AusenciasPeriodoGridControl.Location = new System.Drawing.Point(2, 70);
            this.AusenciasPeriodoGridControl.MainView = this.AusenciasPeriodoGridView;
            this.AusenciasPeriodoGridControl.Name = "AusenciasPeriodoGridControl";
            this.AusenciasPeriodoGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusRepositoryItemComboBox});
            this.AusenciasPeriodoGridControl.Size = new System.Drawing.Size(586, 242);
            this.AusenciasPeriodoGridControl.TabIndex = 1;
            this.AusenciasPeriodoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AusenciasPeriodoGridView});
            // 
            // AusenciasPeriodoGridView
            // 
            this.AusenciasPeriodoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PeriodoDiaGridColumn,
            this.PeriodoDiaSemanaGridColumn,
            this.PeriodoStatusGridColumn});
            this.AusenciasPeriodoGridView.GridControl = this.AusenciasPeriodoGridControl;
            this.AusenciasPeriodoGridView.Name = "AusenciasPeriodoGridView";
            this.AusenciasPeriodoGridView.OptionsView.ShowGroupPanel = false;
            // 
            // PeriodoDiaGridColumn
            // 
            this.PeriodoDiaGridColumn.Caption = "Dia";
            this.PeriodoDiaGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.PeriodoDiaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PeriodoDiaGridColumn.FieldName = "Dia";
            this.PeriodoDiaGridColumn.Name = "PeriodoDiaGridColumn";
            this.PeriodoDiaGridColumn.OptionsColumn.AllowEdit = false;
            this.PeriodoDiaGridColumn.Visible = true;
            this.PeriodoDiaGridColumn.VisibleIndex = 0;
            this.PeriodoDiaGridColumn.Width = 110;
            // 
            // PeriodoDiaSemanaGridColumn
            // 
            this.PeriodoDiaSemanaGridColumn.Caption = "Dia da semana";
            this.PeriodoDiaSemanaGridColumn.FieldName = "DiaSemana";
            this.PeriodoDiaSemanaGridColumn.Name = "PeriodoDiaSemanaGridColumn";
            this.PeriodoDiaSemanaGridColumn.OptionsColumn.AllowEdit = false;
            this.PeriodoDiaSemanaGridColumn.Visible = true;
            this.PeriodoDiaSemanaGridColumn.VisibleIndex = 1;
            this.PeriodoDiaSemanaGridColumn.Width = 150;
            // 
            // PeriodoStatusGridColumn
            // 
            this.PeriodoStatusGridColumn.Caption = "Situação";
            this.PeriodoStatusGridColumn.ColumnEdit = this.StatusRepositoryItemComboBox;
            this.PeriodoStatusGridColumn.FieldName = "Status";
            this.PeriodoStatusGridColumn.Name = "PeriodoStatusGridColumn";
            this.PeriodoStatusGridColumn.Visible = true;
            this.PeriodoStatusGridColumn.VisibleIndex = 2;
            this.PeriodoStatusGridColumn.Width = 150;
            // 
            // StatusRepositoryItemComboBox
            // 
            this.StatusRepositoryItemComboBox.Name = "StatusRepositoryItemComboBox";
            this.StatusRepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // LotePanelControl
            // 
            this.LotePanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LotePanelControl.Controls.Add(this.DefinirEmLoteComboBoxEdit);
            this.LotePanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.LotePanelControl.Location = new System.Drawing.Point(2, 20);
            this.LotePanelControl.Name = "LotePanelControl";
            this.LotePanelControl.Size = new System.Drawing.Size(586, 50);
            this.LotePanelControl.TabIndex = 0;
            // 
            // DefinirEmLoteComboBoxEdit
            // 
            this.DefinirEmLoteComboBoxEdit.Location = new System.Drawing.Point(6, 4);
            this.DefinirEmLoteComboBoxEdit.Name = "DefinirEmLoteComboBoxEdit";
            this.DefinirEmLoteComboBoxEdit.Properties.AdvancedModeOptions.Label = "Definir todos os dias como";
            this.DefinirEmLoteComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.DefinirEmLoteComboBoxEdit.Size = new System.Drawing.Size(220, 42);
            this.DefinirEmLoteComboBoxEdit.TabIndex = 0;
            // 
            // AusenciasFuncionarioGroupControl
            // 
            this.AusenciasFuncionarioGroupControl.Controls.Add(this.AusenciasFuncionarioGridControl);
            this.AusenciasFuncionarioGroupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AusenciasFuncionarioGroupControl.Location = new System.Drawing.Point(330, 372);
            this.AusenciasFuncionarioGroupControl.Name = "AusenciasFuncionarioGroupControl";
            this.AusenciasFuncionarioGroupControl.Size = new System.Drawing.Size(590, 180);
            this.AusenciasFuncionarioGroupControl.TabIndex = 3;
            this.AusenciasFuncionarioGroupControl.Text = "Ausências registradas";
            // 
            // AusenciasFuncionarioGridControl
            // 
            this.AusenciasFuncionarioGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AusenciasFuncionarioGridControl.Location = new System.Drawing.Point(2, 20);
            this.AusenciasFuncionarioGridControl.MainView = this.AusenciasFuncionarioGridView;
            this.AusenciasFuncionarioGridControl.Name = "AusenciasFuncionarioGridControl";
            this.AusenciasFuncionarioGridControl.Size = new System.Drawing.Size(586, 158);
            this.AusenciasFuncionarioGridControl.TabIndex = 0;
            this.AusenciasFuncionarioGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AusenciasFuncionarioGridView});
            // 
            // AusenciasFuncionarioGridView
            // 
            this.AusenciasFuncionarioGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AusenciaDiaGridColumn,
            this.AusenciaDiaSemanaGridColumn,
            this.AusenteGridColumn});
            this.AusenciasFuncionarioGridView.GridControl = this.AusenciasFuncionarioGridControl;
            this.AusenciasFuncionarioGridView.Name = "AusenciasFuncionarioGridView";
            this.AusenciasFuncionarioGridView.OptionsBehavior.Editable = false;
            this.AusenciasFuncionarioGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AusenciaDiaGridColumn
            // 
            this.AusenciaDiaGridColumn.Caption = "Dia";
            this.AusenciaDiaGridColumn.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.AusenciaDiaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.AusenciaDiaGridColumn.FieldName = "Dia";
            this.AusenciaDiaGridColumn.Name = "AusenciaDiaGridColumn";
            this.AusenciaDiaGridColumn.Visible = true;
            this.AusenciaDiaGridColumn.VisibleIndex = 0;
            this.AusenciaDiaGridColumn.Width = 110;
            // 
            // AusenciaDiaSemanaGridColumn
            // 
            this.AusenciaDiaSemanaGridColumn.Caption = "Dia da semana";
            this.AusenciaDiaSemanaGridColumn.FieldName = "DiaSemana";
            this.AusenciaDiaSemanaGridColumn.Name = "AusenciaDiaSemanaGridColumn";
            this.AusenciaDiaSemanaGridColumn.Visible = true;
            this.AusenciaDiaSemanaGridColumn.VisibleIndex = 1;
            this.AusenciaDiaSemanaGridColumn.Width = 150;
            // 
            // AusenteGridColumn
            // 
            this.AusenteGridColumn.Caption = "Ausente";
            this.AusenteGridColumn.FieldName = "Ausente";
            this.AusenteGridColumn.Name = "AusenteGridColumn";
            this.AusenteGridColumn.Visible = true;
            this.AusenteGridColumn.VisibleIndex = 2;
            this.AusenteGridColumn.Width = 80;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.DefinirAusenciasSimpleButton);
            this.BotoesPanelControl.Controls.Add(this.FecharSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 552);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(920, 48);
            this.BotoesPanelControl.TabIndex = 4;
            // 
            // DefinirAusenciasSimpleButton
            // 
            this.DefinirAusenciasSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DefinirAusenciasSimpleButton.Location = new System.Drawing.Point(618, 8);
            this.DefinirAusenciasSimpleButton.Name = "DefinirAusenciasSimpleButton";
            this.DefinirAusenciasSimpleButton.Size = new System.Drawing.Size(180, 32);
            this.DefinirAusenciasSimpleButton.TabIndex = 0;
            this.DefinirAusenciasSimpleButton.Text = "Definir ausências";
            // 
            // FecharSimpleButton
            // 
            this.FecharSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FecharSimpleButton.Location = new System.Drawing.Point(804, 8);
            this.FecharSimpleButton.Name = "FecharSimpleButton";
            this.FecharSimpleButton.Size = new System.Drawing.Size(108, 32);
            this.FecharSimpleButton.TabIndex = 1;
            this.FecharSimpleButton.Text = "Fechar";
            // 
            // AusenciasFuncionarioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 600);
            this.Controls.Add(this.AusenciasPeriodoGroupControl);
            this.Controls.Add(this.AusenciasFuncionarioGroupControl);
            this.Controls.Add(this.FuncionariosGroupControl);
            this.Controls.Add(this.CabecalhoPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AusenciasFuncionarioView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ausências de funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).EndInit();
            this.CabecalhoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataInicialDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataFinalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGroupControl)).EndInit();
            this.FuncionariosGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGroupControl)).EndInit();
            this.AusenciasPeriodoGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasPeriodoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LotePanelControl)).EndInit();
            this.LotePanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefinirEmLoteComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGroupControl)).EndInit();
            this.AusenciasFuncionarioGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AusenciasFuncionarioGridView)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl FuncionariosGroupControl;
        private DevExpress.XtraGrid.GridControl FuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioIdGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioNomeGridColumn;
        private DevExpress.XtraEditors.GroupControl AusenciasPeriodoGroupControl;
        private DevExpress.XtraGrid.GridControl AusenciasPeriodoGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AusenciasPeriodoGridView;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoDiaSemanaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeriodoStatusGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox StatusRepositoryItemComboBox;
        private DevExpress.XtraEditors.PanelControl LotePanelControl;
        private Winforms.CustomControls.ComboBoxEditCustom DefinirEmLoteComboBoxEdit;
        private DevExpress.XtraEditors.GroupControl AusenciasFuncionarioGroupControl;
        private DevExpress.XtraGrid.GridControl AusenciasFuncionarioGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AusenciasFuncionarioGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AusenciaDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AusenciaDiaSemanaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AusenteGridColumn;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton DefinirAusenciasSimpleButton;
        private DevExpress.XtraEditors.SimpleButton FecharSimpleButton;
    }
}
