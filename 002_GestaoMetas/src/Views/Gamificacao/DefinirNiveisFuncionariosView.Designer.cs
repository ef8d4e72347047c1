namespace GestaoMetas.Views.Gamificacao
{
    partial class DefinirNiveisFuncionariosView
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
            this.InicioPeriodoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.TerminoPeriodoDateEdit = new Winforms.CustomControls.DateEditCustom();
            this.ListarSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AgrupamentosGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AgrupamentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.AgrupamentosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AgrupamentoDescricaoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NiveisGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.NiveisFuncionariosGridControl = new DevExpress.XtraGrid.GridControl();
            this.NiveisFuncionariosGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelFuncionarioGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorVendaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PercentualVendasGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NivelPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.NivelComboBoxEdit = new Winforms.CustomControls.ComboBoxEditCustom();
            this.BotoesPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.FecharSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).BeginInit();
            this.CabecalhoPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InicioPeriodoDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminoPeriodoDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGroupControl)).BeginInit();
            this.AgrupamentosGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGroupControl)).BeginInit();
            this.NiveisGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisFuncionariosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisFuncionariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelPanelControl)).BeginInit();
            this.NivelPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NivelComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).BeginInit();
            this.BotoesPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // CabecalhoPanelControl
            // 
            this.CabecalhoPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CabecalhoPanelControl.Controls.Add(this.FilialIdTextEdit);
            this.CabecalhoPanelControl.Controls.Add(this.FilialTextEdit);
            this.CabecalhoPanelControl.Controls.Add(this.InicioPeriodoDateEdit);
            this.CabecalhoPanelControl.Controls.Add(this.TerminoPeriodoDateEdit);
            this.CabecalhoPanelControl.Controls.Add(this.ListarSimpleButton);
            this.CabecalhoPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CabecalhoPanelControl.Location = new System.Drawing.Point(0, 0);
            this.CabecalhoPanelControl.Name = "CabecalhoPanelControl";
            this.CabecalhoPanelControl.Size = new System.Drawing.Size(960, 58);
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
            this.FilialTextEdit.Size = new System.Drawing.Size(400, 42);
            this.FilialTextEdit.TabIndex = 1;
            this.FilialTextEdit.TabStop = false;
            // 
            // InicioPeriodoDateEdit
            // 
            this.InicioPeriodoDateEdit.Location = new System.Drawing.Point(490, 8);
            this.InicioPeriodoDateEdit.Name = "InicioPeriodoDateEdit";
            this.InicioPeriodoDateEdit.Properties.AdvancedModeOptions.Label = "Vendas de";
            this.InicioPeriodoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.InicioPeriodoDateEdit.Size = new System.Drawing.Size(135, 42);
            this.InicioPeriodoDateEdit.TabIndex = 2;
            // 
            // TerminoPeriodoDateEdit
            // 
            this.TerminoPeriodoDateEdit.Location = new System.Drawing.Point(631, 8);
            this.TerminoPeriodoDateEdit.Name = "TerminoPeriodoDateEdit";
            this.TerminoPeriodoDateEdit.Properties.AdvancedModeOptions.Label = "Até";
            this.TerminoPeriodoDateEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.TerminoPeriodoDateEdit.Size = new System.Drawing.Size(135, 42);
            this.TerminoPeriodoDateEdit.TabIndex = 3;
            // 
            // ListarSimpleButton
            // 
            this.ListarSimpleButton.Location = new System.Drawing.Point(772, 16);
            this.ListarSimpleButton.Name = "ListarSimpleButton";
            this.ListarSimpleButton.Size = new System.Drawing.Size(120, 32);
            this.ListarSimpleButton.TabIndex = 4;
            this.ListarSimpleButton.Text = "Listar níveis";
            // 
            // AgrupamentosGroupControl
            // 
            this.AgrupamentosGroupControl.Controls.Add(this.AgrupamentosGridControl);
            this.AgrupamentosGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.AgrupamentosGroupControl.Location = new System.Drawing.Point(0, 58);
            this.AgrupamentosGroupControl.Name = "AgrupamentosGroupControl";
            this.AgrupamentosGroupControl.Size = new System.Drawing.Size(260, 494);
            this.AgrupamentosGroupControl.TabIndex = 1;
            this.AgrupamentosGroupControl.Text = "Agrupamentos de produtos";
            // 
            // AgrupamentosGridControl
            // 
            this.AgrupamentosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgrupamentosGridControl.Location = new System.Drawing.Point(2, 20);
            this.AgrupamentosGridControl.MainView = this.AgrupamentosGridView;
            this.AgrupamentosGridControl.Name = "AgrupamentosGridControl";
            this.AgrupamentosGridControl.Size = new System.Drawing.Size(256, 472);
            this.AgrupamentosGridControl.TabIndex = 0;
            this.AgrupamentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AgrupamentosGridView});
            // 
            // AgrupamentosGridView
            // 
            this.AgrupamentosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AgrupamentoDescricaoGridColumn});
            this.AgrupamentosGridView.GridControl = this.AgrupamentosGridControl;
            this.AgrupamentosGridView.Name = "AgrupamentosGridView";
            this.AgrupamentosGridView.OptionsBehavior.Editable = false;
            this.AgrupamentosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // AgrupamentoDescricaoGridColumn
            // 
            this.AgrupamentoDescricaoGridColumn.Caption = "Agrupamento";
            this.AgrupamentoDescricaoGridColumn.FieldName = "Descricao";
            this.AgrupamentoDescricaoGridColumn.Name = "AgrupamentoDescricaoGridColumn";
            this.AgrupamentoDescricaoGridColumn.Visible = true;
            this.AgrupamentoDescricaoGridColumn.VisibleIndex = 0;
            this.AgrupamentoDescricaoGridColumn.Width = 230;
            // 
            // NiveisGroupControl
            // 
            this.NiveisGroupControl.Controls.Add(this.NiveisFuncionariosGridControl);
            this.NiveisGroupControl.Controls.Add(this.NivelPanelControl);
            this.NiveisGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NiveisGroupControl.Location = new System.Drawing.Point(260, 58);
            this.NiveisGroupControl.Name = "NiveisGroupControl";
            this.NiveisGroupControl.Size = new System.Drawing.Size(700, 494);
            this.NiveisGroupControl.TabIndex = 2;
            this.NiveisGroupControl.Text = "Funcionários";
            // 
            // NiveisFuncionariosGridControl
            // 
            this.NiveisFuncionariosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NiveisFuncionariosGridControl.Location = new System.Drawing.Point(2, 70);
            this.NiveisFuncionariosGridControl.MainView = this.NiveisFuncionariosGridView;
            this.NiveisFuncionariosGridControl.Name = "NiveisFuncionariosGridControl";
            this.NiveisFuncionariosGridControl.Size = new System.Drawing.Size(696, 422);
            this.NiveisFuncionariosGridControl.TabIndex = 1;
            this.NiveisFuncionariosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.NiveisFuncionariosGridView});
            // 
            // NiveisFuncionariosGridView
            // 
            this.NiveisFuncionariosGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FuncionarioGridColumn,
            this.NivelFuncionarioGridColumn,
            this.ValorVendaGridColumn,
            this.PercentualVendasGridColumn});
            this.NiveisFuncionariosGridView.GridControl = this.NiveisFuncionariosGridControl;
            this.NiveisFuncionariosGridView.Name = "NiveisFuncionariosGridView";
            this.NiveisFuncionariosGridView.OptionsBehavior.Editable = false;
            this.NiveisFuncionariosGridView.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.NiveisFuncionariosGridView.OptionsSelection.MultiSelect = true;
            this.NiveisFuncionariosGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.NiveisFuncionariosGridView.OptionsView.ShowGroupPanel = false;
            // 
            // FuncionarioGridColumn
            // 
            this.FuncionarioGridColumn.Caption = "Funcionário";
            this.FuncionarioGridColumn.FieldName = "Registro.Funcionario";
            this.FuncionarioGridColumn.Name = "FuncionarioGridColumn";
            this.FuncionarioGridColumn.Visible = true;
            this.FuncionarioGridColumn.VisibleIndex = 1;
            this.FuncionarioGridColumn.Width = 250;
            // 
            // NivelFuncionarioGridColumn
            // 
            this.NivelFuncionarioGridColumn.Caption = "Nível";
            this.NivelFuncionarioGridColumn.FieldName = "Registro.NivelFuncionario";
            this.NivelFuncionarioGridColumn.Name = "NivelFuncionarioGridColumn";
            this.NivelFuncionarioGridColumn.Visible = true;
            this.NivelFuncionarioGridColumn.VisibleIndex = 2;
            this.NivelFuncionarioGridColumn.Width = 200;
            // 
            // ValorVendaGridColumn
            // 
            this.ValorVendaGridColumn.Caption = "Vendas";
            this.ValorVendaGridColumn.DisplayFormat.FormatString = "c2";
            this.ValorVendaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValorVendaGridColumn.FieldName = "Registro.ValorVenda";
            this.ValorVendaGridColumn.Name = "ValorVendaGridColumn";
            this.ValorVendaGridColumn.Visible = true;
            this.ValorVendaGridColumn.VisibleIndex = 3;
            this.ValorVendaGridColumn.Width = 110;
            // 
            // PercentualVendasGridColumn
            // 
            this.PercentualVendasGridColumn.Caption = "% das vendas";
            this.PercentualVendasGridColumn.DisplayFormat.FormatString = "n2";
            this.PercentualVendasGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PercentualVendasGridColumn.FieldName = "Registro.PercentualVendas";
            this.PercentualVendasGridColumn.Name = "PercentualVendasGridColumn";
            this.PercentualVendasGridColumn.Visible = true;
            this.PercentualVendasGridColumn.VisibleIndex = 4;
            this.PercentualVendasGridColumn.Width = 100;
            // 
            // NivelPanelControl
            // 
            this.NivelPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NivelPanelControl.Controls.Add(this.NivelComboBoxEdit);
            this.NivelPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.NivelPanelControl.Location = new System.Drawing.Point(2, 20);
            this.NivelPanelControl.Name = "NivelPanelControl";
            this.NivelPanelControl.Size = new System.Drawing.Size(696, 50);
            this.NivelPanelControl.TabIndex = 0;
            // 
            // NivelComboBoxEdit
            // 
            this.NivelComboBoxEdit.Location = new System.Drawing.Point(6, 4);
            this.NivelComboBoxEdit.Name = "NivelComboBoxEdit";
            this.NivelComboBoxEdit.Properties.AdvancedModeOptions.Label = "Alterar o nível dos funcionários marcados para";
            this.NivelComboBoxEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.NivelComboBoxEdit.Size = new System.Drawing.Size(420, 42);
            this.NivelComboBoxEdit.TabIndex = 0;
            // 
            // BotoesPanelControl
            // 
            this.BotoesPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BotoesPanelControl.Controls.Add(this.FecharSimpleButton);
            this.BotoesPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanelControl.Location = new System.Drawing.Point(0, 552);
            this.BotoesPanelControl.Name = "BotoesPanelControl";
            this.BotoesPanelControl.Size = new System.Drawing.Size(960, 48);
            this.BotoesPanelControl.TabIndex = 3;
            // 
            // FecharSimpleButton
            // 
            this.FecharSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FecharSimpleButton.Location = new System.Drawing.Point(844, 8);
            this.FecharSimpleButton.Name = "FecharSimpleButton";
            this.FecharSimpleButton.Size = new System.Drawing.Size(108, 32);
            this.FecharSimpleButton.TabIndex = 0;
            this.FecharSimpleButton.Text = "Fechar";
            // 
            // DefinirNiveisFuncionariosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.NiveisGroupControl);
            this.Controls.Add(this.AgrupamentosGroupControl);
            this.Controls.Add(this.CabecalhoPanelControl);
            this.Controls.Add(this.BotoesPanelControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinirNiveisFuncionariosView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Níveis dos funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoPanelControl)).EndInit();
            this.CabecalhoPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilialIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InicioPeriodoDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminoPeriodoDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGroupControl)).EndInit();
            this.AgrupamentosGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgrupamentosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisGroupControl)).EndInit();
            this.NiveisGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NiveisFuncionariosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiveisFuncionariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NivelPanelControl)).EndInit();
            this.NivelPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NivelComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BotoesPanelControl)).EndInit();
            this.BotoesPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl CabecalhoPanelControl;
        private Winforms.CustomControls.TextEditCustom FilialIdTextEdit;
        private Winforms.CustomControls.TextEditCustom FilialTextEdit;
        private Winforms.CustomControls.DateEditCustom InicioPeriodoDateEdit;
        private Winforms.CustomControls.DateEditCustom TerminoPeriodoDateEdit;
        private DevExpress.XtraEditors.SimpleButton ListarSimpleButton;
        private DevExpress.XtraEditors.GroupControl AgrupamentosGroupControl;
        private DevExpress.XtraGrid.GridControl AgrupamentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AgrupamentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AgrupamentoDescricaoGridColumn;
        private DevExpress.XtraEditors.GroupControl NiveisGroupControl;
        private DevExpress.XtraGrid.GridControl NiveisFuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView NiveisFuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorVendaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PercentualVendasGridColumn;
        private DevExpress.XtraEditors.PanelControl NivelPanelControl;
        private Winforms.CustomControls.ComboBoxEditCustom NivelComboBoxEdit;
        private DevExpress.XtraEditors.PanelControl BotoesPanelControl;
        private DevExpress.XtraEditors.SimpleButton FecharSimpleButton;
    }
}
