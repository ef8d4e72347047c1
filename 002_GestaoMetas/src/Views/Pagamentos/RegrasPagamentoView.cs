/*
 * Lists payment rules in a grouped, checkbox-selectable grid and, for the focused rule, shows its
 * product groupings in a second grid that drills down through detail, gamification and
 * employee-level rows. Control events are only re-raised as the view's own events, so whoever
 * subscribes does the actual work and then calls back into the public loading methods. Level rows
 * get one unbound decimal column per objective range; those columns are built by
 * CarregarFaixaObjetivos, and their cell values come from each row's FaixaObjetivoComissao through
 * NivelDetalhamentoGridView_CustomUnboundColumnData. ShowAwait must run before CloseAwait, because
 * only ShowAwait assigns the overlay handle.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Pagamentos
{
    public partial class RegrasPagamentoView : XtraForm, IRegrasPagamentoView
    {
        public List<Selecionavel<RegraPagamentoViewModel>> RegrasPagamento { get; set; }

        /// <summary>
        /// Yields null whenever the focused row is not a Selecionavel wrapper, for example when
        /// nothing is focused; callers such as ExhibirRegraPagamentoSelecionada rely on that null
        /// check.
        /// </summary>
        public RegraPagamentoViewModel RegraPagamentoSelecionada => RegrasPagamentoGridView.GetFocusedRow() is Selecionavel<RegraPagamentoViewModel> selecionavel ? selecionavel.Registro : null;
        public AgrupamentoProdutoRegraPagamentoViewModel DetalhamentoRegraSelecionado => AgrupamentosRegraPagamentoGridView.GetFocusedRow() as AgrupamentoProdutoRegraPagamentoViewModel;

        /// <summary>
        /// Reads the editor's value as text and converts it with the ToInt extension. The designer
        /// seeds this editor with 0, which ConfigurarBonusPagamento treats as no goal chosen.
        /// </summary>
        public int MetaFaturamentoId { get => MetaFaturamentoIdTextEdit.EditValue.ToString().ToInt(); set => MetaFaturamentoIdTextEdit.EditValue = value; }
        public string MetaFaturamentoDescricao { get => MetaFaturamentoButtonEdit.EditValue.ToString(); set => MetaFaturamentoButtonEdit.EditValue = value; }
        /// <summary>
        /// The combo's designer items are FUNCIONARIO and GERENTE; the constructor selects
        /// FUNCIONARIO.
        /// </summary>
        public string DirecionamentoPagamento { get => DirecionamentoComboBoxEdit.EditValue.ToString(); set => DirecionamentoComboBoxEdit.EditValue = value; }

        /// <summary>
        /// AlterarRegraPagamentoClickEvent is raised both by the popup item and by double-clicking
        /// the groupings grid. SelecionouRegraPagamentoClickEvent is raised by a row click and by a
        /// focus change in the rules grid, so one click that also moves focus raises it twice.
        /// </summary>
        public event EventHandler AlterarRegraPagamentoClickEvent;
        public event EventHandler SelecionarMetaClickEvent;
        public event EventHandler SelecionarDirecionamentoRegraPagamentoClickEvent;
        public event EventHandler SelecionouRegraPagamentoClickEvent;
        public event EventHandler AlterarBonusPagamentoEvent;

        public RegrasPagamentoView()
        {
            InitializeComponent();
            // Set before MontarEventos attaches any handler, so this initial value raises no view
            // event and the bonus columns keep their designer visibility.
            DirecionamentoComboBoxEdit.EditValue = "FUNCIONARIO";
            // Only the fifth constructor argument is given a value, 100/255 (about 0.39); every
            // other argument takes its default.
            _overlayWindowOptions = new OverlayWindowOptions(default, default, default, default, 1.0 / 255 * 100, default, default, default, default, default, default, default, default, default, default);
            _overlayWindowOptions.AnimationType = WaitAnimationType.Default;
            _overlayWindowOptions.ImageSize = new System.Drawing.Size(50, 50);
            MontarEventos();
        }

        private void MontarEventos()
        {
            ConfigurarRegraBarButtonItem.ItemClick += (s, e) =>
            {
                AlterarRegraPagamentoClickEvent.Invoke(s, e);
            };

            MetaFaturamentoButtonEdit.ButtonClick += (s, e) =>
            {
                SelecionarMetaClickEvent.Invoke(s, e);
            };

            // Attached ahead of the re-raising handler below, so column visibility is already
            // updated when subscribers react to the new direction.
            DirecionamentoComboBoxEdit.EditValueChanged += DirecionamentoComboBoxEdit_EditValueChanged;
            DirecionamentoComboBoxEdit.EditValueChanged += (s, e) =>
            {
                SelecionarDirecionamentoRegraPagamentoClickEvent.Invoke(s, e);
            };

            AgrupamentosRegraPagamentoGridView.DoubleClick += (s, e) =>
            {
                AlterarRegraPagamentoClickEvent.Invoke(s, e);
            };

            RegrasPagamentoGridView.RowClick += (s, e) =>
            {
                SelecionouRegraPagamentoClickEvent.Invoke(s, e);
            };

            RegrasPagamentoGridView.FocusedRowChanged += (s, e) =>
            {
                SelecionouRegraPagamentoClickEvent.Invoke(s, e);
            };

            RegrasPagamentoGridView.CustomColumnSort += RegraPagamentoGridView_CustomColumnSort;

            // The groupings grid builds its first detail level on demand: one relation named
            // Detalhamento, never reported empty, with children taken from the row's Detalhamento
            // list.
            AgrupamentosRegraPagamentoGridView.MasterRowGetLevelDefaultView += ConfiguracaoRegraPagamentoGridView_MasterRowGetLevelDefaultView;
            AgrupamentosRegraPagamentoGridView.MasterRowGetChildList += ConfiguracaoRegraPagamentoGridView_MasterRowGetChildList;
            AgrupamentosRegraPagamentoGridView.MasterRowGetRelationName += ConfiguracaoRegraPagamentoGridView_MasterRowGetRelationName;
            AgrupamentosRegraPagamentoGridView.MasterRowGetRelationCount += ConfiguracaoRegraPagamentoGridView_MasterRowGetRelationCount;
            AgrupamentosRegraPagamentoGridView.MasterRowEmpty += ConfiguracaoRegraPagamentoGridView_MasterRowEmpty;
            AgrupamentosRegraPagamentoGridView.RowClick += ConfiguracaoRegraPagamentoGridView_RowClick;

            DetalhamentoRegraPagamentoGridView.MasterRowGetLevelDefaultView += DetalhamentoGridView_MasterRowGetLevelDefaultView;
            DetalhamentoRegraPagamentoGridView.MasterRowGetChildList += DetalhamentoGridView_MasterRowGetChildList;
            DetalhamentoRegraPagamentoGridView.MasterRowGetRelationCount += DetalhamentoGridView_MasterRowGetRelationCount;
            DetalhamentoRegraPagamentoGridView.MasterRowEmpty += DetalhamentoGridView_MasterRowEmpty;
            DetalhamentoRegraPagamentoGridView.MasterRowGetRelationName += DetalhamentoGridView_MasterRowGetRelationName;

            PremiacoesGamificacaoRegraPagamentoGridView.MasterRowGetLevelDefaultView += GamificacaoGridView_MasterRowGetLevelDefaultView;
            PremiacoesGamificacaoRegraPagamentoGridView.MasterRowGetChildList += GamificacaoGridView_MasterRowGetChildList;
            PremiacoesGamificacaoRegraPagamentoGridView.MasterRowGetRelationCount += GamificacaoGridView_MasterRowGetRelationCount;
            PremiacoesGamificacaoRegraPagamentoGridView.MasterRowEmpty += GamificacaoGridView_MasterRowEmpty;
            PremiacoesGamificacaoRegraPagamentoGridView.MasterRowGetRelationName += GamificacaoGridView_MasterRowGetRelationName;
            // Supplies and stores the values of the unbound range columns that
            // CarregarFaixaObjetivos adds to the level view.
            PremiacoesNivelRegraPagamentoGridView.CustomUnboundColumnData += NivelDetalhamentoGridView_CustomUnboundColumnData;
            // Double-clicking a rule asks subscribers to edit its bonus, but only when a goal id
            // is set.
            RegrasPagamentoGridView.DoubleClick += ConfigurarBonusPagamento;
        }

        private void GamificacaoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = PremiacoesNivelRegraPagamentoGridView;
        }

        private void GamificacaoGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // If the row is not a gamification award, the child list is left unset.
            if (!(PremiacoesGamificacaoRegraPagamentoGridView.GetRow(e.RowHandle) is
                PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel gamificacao))
                return;
            e.ChildList = gamificacao.PremiacaoNiveisFuncionarios;
        }

        private void GamificacaoGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each gamification row has exactly one child relation, the employee levels.
            e.RelationCount = 1;
        }

        private void GamificacaoGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Always reporting false means every row shows an expand button, even when its level
            // list turns out to be empty.
            e.IsEmpty = false;
        }

        private void GamificacaoGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "NivelDetalhamento";
        }

        private void DirecionamentoComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Any value other than FUNCIONARIO, such as GERENTE, hides the bonus value and payment
            // type columns; FUNCIONARIO shows them again.
            var ehFuncionario = DirecionamentoPagamento == "FUNCIONARIO";
            ValorBonusGridColumn.Visible = ehFuncionario;
            TipoPagamentoGridColumn.Visible = ehFuncionario;
        }

        private void ConfigurarBonusPagamento(object sender, EventArgs e)
        {
            // A goal id of 0, the designer default, means no goal is loaded, so the double-click
            // is ignored.
            if (MetaFaturamentoId > 0)
                AlterarBonusPagamentoEvent(sender, e);
        }

        /// <summary>
        /// The month column's SortMode is Custom in the designer. Its rows are therefore ordered by
        /// the numeric Mes rather than by the MesDescricao text. For example, Mes 2 against Mes 11
        /// gives a negative result, so month 2 sorts first.
        /// </summary>
        private void RegraPagamentoGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName != "Registro.MesDescricao")
                return;

            e.Handled = true;
            // These casts hold because CarregarGridConfiguracaoPagamentos binds a list of
            // Selecionavel<RegraPagamentoViewModel>.
            var o1 = (Selecionavel<RegraPagamentoViewModel>)e.RowObject1;
            var o2 = (Selecionavel<RegraPagamentoViewModel>)e.RowObject2;

            e.Result = Comparer.Default.Compare(o1.Registro.Mes, o2.Registro.Mes);
        }

        private void ConfiguracaoRegraPagamentoGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only right clicks open the menu. Handles that IsGroupRow reports as group rows also
            // return early; any other right click shows the single "Configurar regra" item at the
            // cursor.
            if ((MouseButtons)e.Button != MouseButtons.Right)
                return;

            if (DetalhamentoRegraPagamentoGridView.IsGroupRow(e.RowHandle))
                return;

            popupMenu1.ShowPopup(Control.MousePosition);
        }

        private void NivelDetalhamentoGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the range columns built in CarregarFaixaObjetivos carry a Tag, which holds the
            // range id. The bound Nivel column has no Tag and is skipped.
            if (e.Column.Tag == null)
                return;

            if (!(e.Row is PremiacaoNivelFuncionarioRegraPagamentoViewModel nivelFuncionario))
                return;

            var faixaObjetivoId = (int)e.Column.Tag;

            if (e.IsSetData)
            {
                // A cleared cell is stored as 0. Removing the key first lets Add succeed when that
                // range already has a value, so an edit replaces the old entry.
                var value = e.Value == null ? 0 : (decimal)e.Value;

                nivelFuncionario.FaixaObjetivoComissao.Remove(faixaObjetivoId);
                nivelFuncionario.FaixaObjetivoComissao.Add(faixaObjetivoId, value);
                return;
            }

            // é unbound e não está tentando fazer a edição, entao esta pedindo para exibir algo grid:
            if (nivelFuncionario.FaixaObjetivoComissao.Any(f => f.Key == faixaObjetivoId))
                e.Value = nivelFuncionario.FaixaObjetivoComissao[faixaObjetivoId];
            else
                e.Value = 0;
        }

        /// <summary>
        /// The detail level's child view is the gamification grid, again with one relation that is
        /// never empty.
        /// </summary>
        private void DetalhamentoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = PremiacoesGamificacaoRegraPagamentoGridView;
        }

        private void DetalhamentoGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Children are taken from the Detalhamento list only when the row is an
            // AgrupamentoProdutoRegraPagamentoViewModel; otherwise the child list is left unset.
            if (!(DetalhamentoRegraPagamentoGridView.GetRow(e.RowHandle) is
                AgrupamentoProdutoRegraPagamentoViewModel regra))
                return;

            e.ChildList = regra.Detalhamento;
        }

        private void DetalhamentoGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }

        private void DetalhamentoGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void DetalhamentoGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "NivelDetalhamento";
        }

        private void ConfiguracaoRegraPagamentoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = DetalhamentoRegraPagamentoGridView;
        }

        private void ConfiguracaoRegraPagamentoGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (!(AgrupamentosRegraPagamentoGridView.GetRow(e.RowHandle) is
                AgrupamentoProdutoRegraPagamentoViewModel regra))
                return;

            e.ChildList = regra.Detalhamento;
        }

        private void ConfiguracaoRegraPagamentoGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }

        private void ConfiguracaoRegraPagamentoGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void ConfiguracaoRegraPagamentoGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Detalhamento";
        }

        public void CarregarGridConfiguracaoPagamentos(List<Selecionavel<RegraPagamentoViewModel>> regrasPagamento)
        {
            // The list is kept in RegrasPagamento so subscribers can read it, for example its
            // Selecionado flags, which the grid's checkbox column writes.
            RegrasPagamento = regrasPagamento;
            RegrasPagamentoGridControl.DataSource = regrasPagamento;
            RegrasPagamentoGridControl.RefreshDataSource();
            // The view groups by Filial and then by month (GroupCount 2). Expanding level 0 opens
            // the branch groups and leaves their month groups collapsed.
            RegrasPagamentoGridView.ExpandGroupLevel(0);
        }

        public void CarregarFaixaObjetivos(ObjetivoViewModel objetivo)
        {
            // Every column except the fixed Nivel one is dropped first, so calling this again for
            // another objective replaces the range columns instead of adding to them.
            ObjetivoTextEdit.EditValue = objetivo.Descricao;

            // remove as faixas anteriores
            foreach (var column in PremiacoesNivelRegraPagamentoGridView.Columns.Where(c => c.Name != "DescricaoNivelDetalheGridColumn").ToList())
                PremiacoesNivelRegraPagamentoGridView.Columns.Remove(column);

            foreach (var faixa in objetivo.Faixas)
            {
                // FieldName is the range id as text, and Tag holds the same id as an int for the
                // unbound handler. For example, range 3 becomes column Nivel3GridColumn, showing
                // FaixaObjetivoComissao[3] formatted as "n", or 0 when that key is absent.
                var nivel = new GridColumn()
                {
                    Caption = faixa.Descricao,
                    FieldName = faixa.Id.ToString(),
                    Name = $"Nivel{faixa.Id}GridColumn",
                    Tag = faixa.Id,
                    Visible = true,
                    UnboundType = DevExpress.Data.UnboundColumnType.Decimal
                };
                nivel.OptionsColumn.AllowEdit = false;
                nivel.DisplayFormat.FormatType = FormatType.Numeric;
                nivel.DisplayFormat.FormatString = "n";

                PremiacoesNivelRegraPagamentoGridView.Columns.Add(nivel);
            }
        }

        /// <summary>
        /// Built once in the constructor and reused every time the overlay is shown.
        /// </summary>
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// Assigned only by ShowAwait; CloseAwait closes whichever overlay was opened last.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle _overlayHandle;

        public void ShowAwait()
        {
            _overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            _overlayHandle.Close();
        }

        public void ExibirRegraPagamentoSelecionada()
        {
            // With no rule focused, the labels and the groupings grid keep whatever they showed
            // before.
            if (RegraPagamentoSelecionada == null)
                return;

            FilialLabelItem.Text = "Filial : " + RegraPagamentoSelecionada.Filial;
            PeriodoMensalLabelItem.Text = "Periodo : " + RegraPagamentoSelecionada.PeriodoMensal;

            // Binding the rule's own AgrupamentosProduto list means child rows read and edit that
            // rule's objects directly.
            AgrupamentosRegraPagamentoGridControl.DataSource = RegraPagamentoSelecionada.AgrupamentosProduto;
            AgrupamentosRegraPagamentoGridControl.RefreshDataSource();

            DetalhamentoRegraPagamentoGridView.ClearSorting();
        }

        public void RefreshDataSourceGridRegrasPagamento()
        {
            // Repaints the rules grid after subscribers have changed the bound objects in place,
            // without rebinding the list.
            RegrasPagamentoGridControl.RefreshDataSource();
        }
    }
}
