/*
 * Dashboard form comparing ValorMeta with ValorVenda in a branch grid, a seller grid and two
 * charts, all filled through the Exibir methods. It raises two events: one for the period button
 * click and one for focus changes on the branch grid. Reloading the branch grid mutes focus events
 * during the rebind, then raises SelecionouFilialEvent once if a row is focused.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Models.Acompanhamento;
using GestaoMetas.Models.Definicao.Desmembramento;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Acompanhamento.Dashboards
{
    public partial class GeralDashboardView : XtraForm, IGeralDashboardView
    {
        /// <summary>
        /// True only inside ExibirGridFiliais, so focus moves caused by rebinding and MoveFirst are
        /// not forwarded.
        /// </summary>
        private bool _carregandoFiliais;

        public event EventHandler SelecionarMetaClickEvent;
        public event EventHandler SelecionouFilialEvent;

        public List<MetaDashboardViewModel> Metas { get; set; } = new List<MetaDashboardViewModel>();

        /// <summary>
        /// Null when no row is focused, including after an empty list is bound.
        /// </summary>
        public MetaFilialDashboardViewModel FilialSelecionada => FiliaisGridView.GetFocusedRow() as MetaFilialDashboardViewModel;

        public GeralDashboardView()
        {
            InitializeComponent();

            // Series are found by the names "Meta" and "Venda" set in the designer; bound items
            // must expose Descricao, ValorMeta and ValorVenda.
            AgrupamentosChartControl.Series["Meta"].SetDataMembers("Descricao", "ValorMeta");
            AgrupamentosChartControl.Series["Venda"].SetDataMembers("Descricao", "ValorVenda");
            DiasChartControl.Series["Meta"].SetDataMembers("Descricao", "ValorMeta");
            DiasChartControl.Series["Venda"].SetDataMembers("Descricao", "ValorVenda");

            MapearEventos();
        }

        private void MapearEventos()
        {
            SelecionarMetaSimpleButton.Click += (s, e) => SelecionarMetaClickEvent?.Invoke(s, e);
            FiliaisGridView.FocusedRowChanged += (s, e) =>
            {
                // Skips notifications while ExibirGridFiliais is rebinding.
                if (!_carregandoFiliais)
                    SelecionouFilialEvent?.Invoke(s, e);
            };
        }

        public void ExibirPeriodo(MetaFaturamentoPeriodoViewModel metaFaturamentoPeriodo)
        {
            // A null period puts back the default text.
            PeriodoLabelControl.Text = metaFaturamentoPeriodo == null
                ? "Nenhum período selecionado"
                : $"{metaFaturamentoPeriodo.Descricao}: {metaFaturamentoPeriodo.PeriodoInicial:dd/MM/yyyy} a {metaFaturamentoPeriodo.PeriodoFinal:dd/MM/yyyy}";
        }

        public void ExibirGridFiliais(IList<MetaFilialDashboardViewModel> metas)
        {
            _carregandoFiliais = true;
            try
            {
                // A null list binds as empty, leaving FilialSelecionada null.
                FiliaisGridControl.DataSource = metas ?? new List<MetaFilialDashboardViewModel>();
                FiliaisGridControl.RefreshDataSource();
                FiliaisGridView.MoveFirst();
            }
            finally
            {
                _carregandoFiliais = false;
            }

            // Raised after the flag is cleared, with the grid view as sender; an empty grid raises
            // nothing.
            if (FilialSelecionada != null)
                SelecionouFilialEvent?.Invoke(FiliaisGridView, EventArgs.Empty);
        }

        public void ExibirGraficoPeriodo(IEnumerable<MetaDashboardViewModel> metas)
        {
            // ToList builds a new list, so Metas and the chart share it; null becomes an empty
            // list.
            Metas = metas?.ToList() ?? new List<MetaDashboardViewModel>();
            AgrupamentosChartControl.DataSource = Metas;
            AgrupamentosChartControl.Animate();
        }

        public void ExibirGraficoDia(IList<MetaDashboardViewModel> metas)
        {
            DiasChartControl.DataSource = metas ?? new List<MetaDashboardViewModel>();
            DiasChartControl.Animate();
        }

        public void ExibirVendedores(IEnumerable<FuncionarioMetaFaturamento> metas)
        {
            // Highest ValorVenda first.
            VendedoresGridControl.DataSource = metas?.OrderByDescending(v => v.ValorVenda).ToList() ?? new List<FuncionarioMetaFaturamento>();
            VendedoresGridControl.RefreshDataSource();
        }
    }
}
