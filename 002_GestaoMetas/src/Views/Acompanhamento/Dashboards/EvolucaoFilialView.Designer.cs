namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using GestaoMetas.Models;
    using GestaoMetas.Models.Acompanhamento;
    using GestaoMetas.Models.API.View;

    using global :: DevExpress.Utils;
    using global :: DevExpress.XtraCharts;
    using global :: DevExpress.XtraEditors;
    using global :: DevExpress.XtraSplashScreen;

    using Winforms.CustomControls;

    public class EvolucaoFilialView : XtraForm, IEvolucaoPesoFilialView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;

        public event EventHandler SelecionouFilialEvent;

        public FilialViewModel FilialSelecionada
        {
            get;
            private set;
        }

        private List<FilialViewModel> _filiais
        {
            get;
            set;
        }

        public DateTime DataInicio => (DateTime)(DataInicioDateTimeEditCustom.EditValue ?? DateTime.Now.AddDays(-180));

        public DateTime DataTermino => (DateTime)(DataFinalDateTimeEditCustom.EditValue ?? DateTime.Now.AddDays(180));

        public EvolucaoFilialView()
        {
            this.InitializeComponent();

            _overlayWindowOptions = new OverlayWindowOptions(null, null, null, null, 100d / 255d, null, null)
            {
                AnimationType = WaitAnimationType.Image,
                ImageSize = new Size(50, 50)
            };

            FiliaisComboBoxEdit.EditValueChanged += this.AlterouCamposFilialData;
            DataInicioDateTimeEditCustom.EditValueChanged += this.AlterouCamposFilialData;
            DataFinalDateTimeEditCustom.EditValueChanged += this.AlterouCamposFilialData;
        }

        public void PopularComboBox(SearchResultsViewModel<FilialViewModel> pesquisaFiliais)
        {
            _filiais = pesquisaFiliais.Data;

            var todos = new FilialViewModel
            {
                NomeFantasia = "TODOS",
                Id = 0
            };

            var arrayFiliais = new List<FilialViewModel> { todos };
            arrayFiliais.AddRange(_filiais);

            foreach (var filiaisInfo in arrayFiliais.Select(f => new FilialInfo { FilialId = f.Id, NomeFantasia = f.NomeFantasia }))
            {
                FiliaisComboBoxEdit.Properties.Items.Add(filiaisInfo);
            }

            FiliaisComboBoxEdit.SelectedIndex = 0;
            FilialSelecionada = todos;
        }

        private void AlterouCamposFilialData(object sender, EventArgs e)
        {
            var filialCombo = (FilialInfo)FiliaisComboBoxEdit.EditValue;

            FilialSelecionada = filialCombo.FilialId != 0 
                ? _filiais.FirstOrDefault(f => f.Id == filialCombo.FilialId) 
                : (new FilialViewModel { NomeFantasia = "TODOS", Id = 0 });

            this.SelecionouFilialEvent.Invoke(sender, e);
        }

        public void ExibirGrafico(IEnumerable<EvolucaoFilialViewModel> evolucao)
        {
            this.PeriodosChartControl.DataSource = evolucao;

            this.PeriodosChartControl.Series["Meta"].SetDataMembers("Periodo", "ValorMeta");
            this.PeriodosChartControl.Series["Venda"].SetDataMembers("Periodo", "ValorVenda");
            this.PeriodosChartControl.Series["Peso"].SetDataMembers("Periodo", "PesoNivelFuncionario");

            this.PeriodosChartControl.Show();
            this.PeriodosChartControl.Animate();
        }

        public void ShowAwait()
            => this._overlayHandle = SplashScreenManager.ShowOverlayForm(this.PeriodosChartControl, _overlayWindowOptions);

        public void CloseAwait()
        {
            if (this._overlayHandle is null)
                return;

            this._overlayHandle.Close();
        }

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
            XYDiagram xyDiagram1 = new XYDiagram();
            SecondaryAxisX secondaryAxisX1 = new SecondaryAxisX();
            SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY();
            Series series1 = new Series();
            Series series2 = new Series();
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            Series series3 = new Series();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            PeriodosChartControl = new ChartControl();
            FiliaisComboBoxEdit = new ComboBoxEdit();
            GraficoPanel = new Panel();
            DataFinalDateTimeEditCustom = new DateEditCustom();
            DataInicioDateTimeEditCustom = new DateEditCustom();
            ((System.ComponentModel.ISupportInitialize)PeriodosChartControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FiliaisComboBoxEdit.Properties).BeginInit();
            GraficoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataFinalDateTimeEditCustom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataFinalDateTimeEditCustom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataInicioDateTimeEditCustom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataInicioDateTimeEditCustom.Properties).BeginInit();
            SuspendLayout();
            // 
            // PeriodosChartControl
            // 
            this.PeriodosChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisX1.Alignment = AxisAlignment.Near;
            secondaryAxisX1.AxisID = 0;
            secondaryAxisX1.Label.Visible = false;
            secondaryAxisX1.Name = "Secondary AxisX 1";
            secondaryAxisX1.Tickmarks.Visible = false;
            secondaryAxisX1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesX.AddRange(new SecondaryAxisX[] {
            secondaryAxisX1});
            secondaryAxisY1.Alignment = AxisAlignment.Near;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Label.Visible = false;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Tickmarks.Visible = false;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new SecondaryAxisY[] {
            secondaryAxisY1});
            this.PeriodosChartControl.Diagram = xyDiagram1;
            this.PeriodosChartControl.Location = new Point(13, 55);
            this.PeriodosChartControl.Name = "PeriodosChartControl";
            this.PeriodosChartControl.PaletteName = "Flow";
            series1.Name = "Meta";
            series2.Name = "Venda";
            sideBySideBarSeriesView1.Border.Color = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            sideBySideBarSeriesView1.Color = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(80)))));
            series2.View = sideBySideBarSeriesView1;
            series3.LabelsVisibility = DefaultBoolean.True;
            series3.Name = "Peso";
            lineSeriesView1.AxisXName = "Secondary AxisX 1";
            lineSeriesView1.AxisYName = "Secondary AxisY 1";
            lineSeriesView1.Color = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series3.View = lineSeriesView1;
            this.PeriodosChartControl.SeriesSerializable = new Series[] {
        series1,
        series2,
        series3};
            this.PeriodosChartControl.Size = new Size(980, 641);
            this.PeriodosChartControl.TabIndex = 0;
            // 
            // FiliaisComboBoxEdit
            // 
            this.FiliaisComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.FiliaisComboBoxEdit.Location = new Point(23, 19);
            this.FiliaisComboBoxEdit.Name = "FiliaisComboBoxEdit";
            this.FiliaisComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FiliaisComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FiliaisComboBoxEdit.Size = new Size(173, 20);
            this.FiliaisComboBoxEdit.TabIndex = 1;
            // 
            // GraficoPanel
            // 
            this.GraficoPanel.Controls.Add(this.DataFinalDateTimeEditCustom);
            this.GraficoPanel.Controls.Add(this.DataInicioDateTimeEditCustom);
            this.GraficoPanel.Controls.Add(this.FiliaisComboBoxEdit);
            this.GraficoPanel.Dock = DockStyle.Fill;
            this.GraficoPanel.Location = new Point(0, 0);
            this.GraficoPanel.Name = "GraficoPanel";
            this.GraficoPanel.Size = new Size(1003, 703);
            this.GraficoPanel.TabIndex = 2;
            // 
            // DataFinalDateTimeEditCustom
            // 
            this.DataFinalDateTimeEditCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.DataFinalDateTimeEditCustom.EditValue = null;
            this.DataFinalDateTimeEditCustom.Location = new Point(430, 7);
            this.DataFinalDateTimeEditCustom.Name = "DataFinalDateTimeEditCustom";
            this.DataFinalDateTimeEditCustom.Properties.AdvancedModeOptions.Label = "Data Final";
            this.DataFinalDateTimeEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DataFinalDateTimeEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DataFinalDateTimeEditCustom.Properties.Appearance.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DataFinalDateTimeEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DataFinalDateTimeEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DataFinalDateTimeEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataFinalDateTimeEditCustom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataFinalDateTimeEditCustom.Properties.UseAdvancedMode = DefaultBoolean.True;
            this.DataFinalDateTimeEditCustom.Size = new Size(198, 42);
            this.DataFinalDateTimeEditCustom.TabIndex = 21;
            // 
            // DataInicioDateTimeEditCustom
            // 
            this.DataInicioDateTimeEditCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.DataInicioDateTimeEditCustom.EditValue = null;
            this.DataInicioDateTimeEditCustom.Location = new Point(214, 7);
            this.DataInicioDateTimeEditCustom.Name = "DataInicioDateTimeEditCustom";
            this.DataInicioDateTimeEditCustom.Properties.AdvancedModeOptions.Label = "Data Inicial";
            this.DataInicioDateTimeEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font("Segoe UI", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DataInicioDateTimeEditCustom.Properties.AdvancedModeOptions.LabelAppearance.Options.UseFont = true;
            this.DataInicioDateTimeEditCustom.Properties.Appearance.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DataInicioDateTimeEditCustom.Properties.Appearance.Options.UseFont = true;
            this.DataInicioDateTimeEditCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DataInicioDateTimeEditCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataInicioDateTimeEditCustom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataInicioDateTimeEditCustom.Properties.UseAdvancedMode = DefaultBoolean.True;
            this.DataInicioDateTimeEditCustom.Size = new Size(198, 42);
            this.DataInicioDateTimeEditCustom.TabIndex = 20;
            // 
            // EvolucaoFilialView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1003, 703);
            Controls.Add(this.PeriodosChartControl);
            Controls.Add(GraficoPanel);
            Name = "EvolucaoFilialView";
            Text = "Evolução Filial - Dashboard";
            ((System.ComponentModel.ISupportInitialize)secondaryAxisX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PeriodosChartControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)FiliaisComboBoxEdit.Properties).EndInit();
            GraficoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DataFinalDateTimeEditCustom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataFinalDateTimeEditCustom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataInicioDateTimeEditCustom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataInicioDateTimeEditCustom.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private ChartControl PeriodosChartControl;
        private ComboBoxEdit FiliaisComboBoxEdit;
        private Panel GraficoPanel;
        private DateEditCustom DataFinalDateTimeEditCustom;
        private DateEditCustom DataInicioDateTimeEditCustom;
    }

    public class FilialInfo
    {
        public int FilialId { get; set; }
        public string NomeFantasia { get; set; }

        public override string ToString()
        {
            return NomeFantasia;
        }
    }
}
