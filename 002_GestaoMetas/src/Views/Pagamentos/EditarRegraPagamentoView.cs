/*
 * Edits the payment rule details of one product grouping and shows them in a master-detail grid.
 * The left search boxes choose a classification (main group, subgroup, category, product). The
 * upper right grid lists gamifications with nested employee levels, and ExibirObjetivo adds one
 * commission column per range to those levels. Lookups, add, edit, cancel, delete and save are
 * raised as events, and the handler reads or fills the public properties.
 * ExibirNiveisPremiacoesGrid must run before adding, editing or clearing, because those steps walk
 * PremiacoesNiveisFuncionarioEdicao. ExibirObjetivo must run before commissions can be typed,
 * because its column Tags are the keys of each level's FaixaObjetivoComissao dictionary.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Pagamentos;
using GestaoMetas.Views.Pagamentos.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.Data;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Pagamentos
{ 
    public partial class EditarRegraPagamentoView : BaseEditForm, IEditarRegraPagamentoView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;

        /// <summary>
        /// Working detail that the four classification boxes mirror. It is replaced by a new
        /// instance on add, on ExibirRegraAgrupamentoProduto and on LimparEdicao.
        /// EditarDetalheRegraPagamento assigns the passed object itself, so the clear buttons then
        /// write straight into that object.
        /// </summary>
        public DetalhamentoRegraPagamentoViewModel DetalheRegraPagamento { get; set; }
        /// <summary>
        /// Clone taken when editing starts, so later edits to DetalheRegraPagamento leave it
        /// unchanged; LimparEdicao sets it back to null.
        /// </summary>
        public DetalhamentoRegraPagamentoViewModel DetalheEmEdicao { get; set; }
        /// <summary>
        /// Row under focus in the detail grid, kept current by the click and focus-change handlers
        /// so the edit and delete handlers can read it.
        /// </summary>
        public DetalhamentoRegraPagamentoViewModel DetalheSelecionado { get; set; }
        public bool ModoEdicao { get; set; }
        public AgrupamentoProdutoRegraPagamentoViewModel AgrupamentoProdutoRegraPagamento { get; set; }
        /// <summary>
        /// List bound to the gamification grid; its level dictionaries act as the commission
        /// editing buffer. Only ExibirNiveisPremiacoesGrid sets it.
        /// </summary>
        public List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> PremiacoesNiveisFuncionarioEdicao { get; private set; }

        /// <summary>
        /// Each selection event is followed at once by reloading the boxes from
        /// DetalheRegraPagamento, so a handler must update that object before it returns for the
        /// choice to show.
        /// </summary>
        public event EventHandler SelecionarGrupoProdutoClickEvent;
        public event EventHandler SelecionarSubgrupoProdutoClickEvent;
        public event EventHandler SelecionarCategoriaProdutoClickEvent;
        public event EventHandler SelecionarProdutoClickEvent;
        public event EventHandler SalvarRegraClickEvent;
        public event EventHandler EditarAplicacaoDoubleClickEvent;
        public event EventHandler AdicionarAplicacaoClickEvent;
        public event EventHandler CancelarEdicaoAplicacaoClickEvent;
        public event EventHandler DeletarAplicacaoClickEvent;

        public EditarRegraPagamentoView()
        {
            InitializeComponent();
            // Starts marked as changed, so the base form treats the dialog as dirty from the
            // outset.
            IsChanged = true;
            MapearEventosSelecaoClassificacao();
            DetalheAgrupamentoProdutoGridView.Click += AplicacaoGridView_Click;
            DetalheAgrupamentoProdutoGridView.DoubleClick += AplicacaoGridView_DoubleClick;
            DetalheAgrupamentoProdutoGridView.KeyDown += AplicacaoGridView_KeyDown;
            DetalheAgrupamentoProdutoGridView.FocusedRowChanged += AplicacaoGridView_FocusedRowChanged;
            // The detail grid gets its child views, lists and relation name from these handlers
            // instead of from relations in the data source.
            DetalheAgrupamentoProdutoGridView.MasterRowGetLevelDefaultView += AplicacaoGridView_MasterRowGetLevelDefaultView;
            DetalheAgrupamentoProdutoGridView.MasterRowGetChildList += AplicacaoGridView_MasterRowGetChildList;
            DetalheAgrupamentoProdutoGridView.MasterRowGetRelationName += AplicacaoGridView_MasterRowGetRelationName;
            DetalheAgrupamentoProdutoGridView.MasterRowEmpty += AplicacaoGridView_MasterRowEmpty;
            GamificacaoGridView.MasterRowGetLevelDefaultView += GamificacaoGridView_MasterRowGetLevelDefaultView;
            PremiacaoGamificacaoFuncionarioGridView.MasterRowGetLevelDefaultView += PremiacaoGamificacaoGridView_MasterRowGetLevelDefaultView;
            // Both level views share one handler for the runtime commission columns, so editing
            // and display use the same dictionary lookup.
            PremiacaoNivelGridView.CustomUnboundColumnData += NiveisPagamento_CustomUnboundColumnData;
            NivelGridView.CustomUnboundColumnData += NiveisPagamento_CustomUnboundColumnData;
            AdicionarSimpleButton.Click += AdicionarSimpleButton_Click;
            CancelarButton.Click += (s, e) => CancelarEdicaoAplicacaoClickEvent(s, e);
            SalvarButtonItem.ItemClick += (s, e) => SalvarRegraClickEvent(s, e);
            CancelarButtonItem.ItemClick += CancelarButtonItem_ItemClick;
            // Opacity 100/255 is about 0.39 on the 0–1 scale.
            _overlayWindowOptions = new OverlayWindowOptions(opacity: 100d / 255)
            {
                AnimationType = DevExpress.XtraSplashScreen.WaitAnimationType.Line,
                ImageSize = new System.Drawing.Size(50, 50),
            };

            TipoPagamentoComboBoxEdit.EditValue = "Percentual";
        }

        /// <summary>
        /// Fixes the view used for the level rows nested under each award in the detail grid.
        /// </summary>
        private void PremiacaoGamificacaoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = PremiacaoNivelGridView;
        }

        /// <summary>
        /// Gives an award row its level list as children.
        /// </summary>
        private void PremiacaoGamificacaoGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var gamificacao = (PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel)PremiacaoGamificacaoFuncionarioGridView.GetRow(e.RowHandle);
            e.ChildList = gamificacao.PremiacaoNiveisFuncionarios;
        }

        private void GamificacaoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = NivelGridView;
        }

        /// <summary>
        /// Each search button raises its lookup event and then refreshes all four boxes from
        /// DetalheRegraPagamento. Each clear button resets that level's name to "" and its id to 0
        /// before refreshing. The grouping box is read-only, so it is not wired here.
        /// </summary>
        private void MapearEventosSelecaoClassificacao()
        {
            GrupoPrincipalSearchButtonEdit.SearchButomClickEvent += (s, e) =>
            {
                SelecionarGrupoProdutoClickEvent(s, e);
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            SubgrupoSearchButtonEdit.SearchButomClickEvent += (s, e) =>
            {
                SelecionarSubgrupoProdutoClickEvent(s, e);
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            CategoriaSearchButtonEdit.SearchButomClickEvent += (s, e) =>
            {
                SelecionarCategoriaProdutoClickEvent(s, e);
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            ProdutoSearchButtonEdit.SearchButomClickEvent += (s, e) =>
            {
                SelecionarProdutoClickEvent(s, e);
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            GrupoPrincipalSearchButtonEdit.ClearButtonClickEvent += (s, e) =>
            {
                DetalheRegraPagamento.ProdutoGrupoPrincipal = "";
                DetalheRegraPagamento.ProdutoGrupoPrincipalId = 0;
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            SubgrupoSearchButtonEdit.ClearButtonClickEvent += (s, e) =>
            {
                DetalheRegraPagamento.ProdutoSubgrupo = "";
                DetalheRegraPagamento.ProdutoSubgrupoId = 0;
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            CategoriaSearchButtonEdit.ClearButtonClickEvent += (s, e) =>
            {
                DetalheRegraPagamento.ProdutoCategoria = "";
                DetalheRegraPagamento.ProdutoCategoriaId = 0;
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };

            ProdutoSearchButtonEdit.ClearButtonClickEvent += (s, e) =>
            {
                DetalheRegraPagamento.Produto = "";
                DetalheRegraPagamento.ProdutoId = 0;
                AtualizarCamposClassificao(DetalheRegraPagamento);
            };
        }

        /// <summary>
        /// Double-click hands editing of the focused row to the handler, which can read
        /// DetalheSelecionado.
        /// </summary>
        private void AplicacaoGridView_DoubleClick(object sender, EventArgs e)
        {
            EditarAplicacaoDoubleClickEvent(sender, e);
        }

        /// <summary>
        /// Reports a row with no awards as empty, so the grid draws no expand button for it. A null
        /// row (for example an invalid handle) keeps the grid's default.
        /// </summary>
        private void AplicacaoGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var aplicacao = (DetalhamentoRegraPagamentoViewModel)DetalheAgrupamentoProdutoGridView.GetRow(e.RowHandle);

            if (aplicacao == null)
                return;

            e.IsEmpty = !aplicacao.Premiacoes.Any();
        }

        /// <summary>
        /// This name must match gridLevelNode1.RelationName in InitializeComponent, or the award
        /// level template is not used.
        /// </summary>
        private void AplicacaoGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "AplicacaoGamificacaoGridView";
        }

        private void AplicacaoGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var aplicacao = (DetalhamentoRegraPagamentoViewModel)DetalheAgrupamentoProdutoGridView.GetRow(e.RowHandle);
            e.ChildList = aplicacao.Premiacoes;
        }

        private void AplicacaoGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = PremiacaoGamificacaoFuncionarioGridView;
        }

        /// <summary>
        /// Reads and writes the runtime range columns. Their Tag holds the range id, while the
        /// columns built at design time have no Tag and are skipped. On write, a null value is
        /// stored as 0, and Remove followed by Add overwrites any existing entry. On read, a
        /// missing key shows 0. Example: if the column has Tag 7 and the user types 2.5, the
        /// dictionary gets [7]=2.5, and a level with no key 7 displays 0.
        /// </summary>
        private void NiveisPagamento_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Tag == null)
                return;

            var gamificacao = (PremiacaoNivelFuncionarioRegraPagamentoViewModel)e.Row;

            if (gamificacao == null)
                return;

            var faixaObjetivoId = (int)e.Column.Tag;

            if (e.IsSetData)
            {
                var comissao = e.Value == null ? 0 : (decimal)e.Value;
                gamificacao.FaixaObjetivoComissao.Remove(faixaObjetivoId);
                gamificacao.FaixaObjetivoComissao.Add(faixaObjetivoId, comissao);
            }
            else
            {
                if (gamificacao.FaixaObjetivoComissao.Any(f => f.Key == faixaObjetivoId))
                    e.Value = gamificacao.FaixaObjetivoComissao[faixaObjetivoId];
                else
                    e.Value = 0;
            }
        }

        /// <summary>
        /// Enter moves down the rows. On the last row it moves to the next column whose
        /// VisibleIndex is higher, taken in collection order, and returns to the first row. After
        /// the last column, or from a read-only column such as the level name, focus moves to the
        /// payment type box. Example: with columns at indexes 0, 1 and 2, Enter on the last row of
        /// column 1 goes to column 2, first row.
        /// </summary>
        private void NiveisGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            var grid = sender as GridView;

            if (!grid.IsLastVisibleRow)//não é o ultimo aplicacao de percentual visivel
            {
                grid.MoveNext();
            }
            else
            {
                if (!grid.FocusedColumn.OptionsColumn.AllowEdit)
                {
                    TipoPagamentoComboBoxEdit.Focus();
                    return;
                }

                var proximaColuna = grid.Columns.FirstOrDefault(c => c.VisibleIndex > grid.FocusedColumn.VisibleIndex);

                if (proximaColuna != null)
                {
                    grid.FocusedColumn = proximaColuna;
                    grid.MoveFirst();
                }
                else
                {
                    grid.FocusedColumn = GamificacaoGridColumn;
                    grid.MoveFirst();
                    TipoPagamentoComboBoxEdit.Focus();
                }
                
            }
        }

        /// <summary>
        /// Only the Delete key is handled; the handler decides what to remove, typically
        /// DetalheSelecionado.
        /// </summary>
        private void AplicacaoGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeletarAplicacaoClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it.
        /// </summary>
        private void CancelarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a fresh detail from the current box values and the editing buffer. Awards are
        /// cloned, so later changes to the buffer leave the added row unchanged. The payment type
        /// box must hold a value, because ToString is called on it. The handler then adds the
        /// detail, focus returns to the top box, and saving is enabled.
        /// </summary>
        private void AdicionarSimpleButton_Click(object sender, EventArgs e)
        {
            DetalheRegraPagamento = new DetalhamentoRegraPagamentoViewModel();
            DetalheRegraPagamento.AgrupamentoProduto = AgrupamentoProdutoSearchButtonEdit.Value;
            DetalheRegraPagamento.AgrupamentoProdutoId = AgrupamentoProdutoSearchButtonEdit.Id;
            DetalheRegraPagamento.ProdutoGrupoPrincipalId = GrupoPrincipalSearchButtonEdit.Id;
            DetalheRegraPagamento.ProdutoGrupoPrincipal = GrupoPrincipalSearchButtonEdit.Value;
            DetalheRegraPagamento.ProdutoSubgrupo = SubgrupoSearchButtonEdit.Value;
            DetalheRegraPagamento.ProdutoSubgrupoId = SubgrupoSearchButtonEdit.Id;
            DetalheRegraPagamento.ProdutoCategoria = CategoriaSearchButtonEdit.Value;
            DetalheRegraPagamento.ProdutoCategoriaId = CategoriaSearchButtonEdit.Id;
            DetalheRegraPagamento.Produto = ProdutoSearchButtonEdit.Value;
            DetalheRegraPagamento.ProdutoId = ProdutoSearchButtonEdit.Id;
            DetalheRegraPagamento.Premiacoes.AddRange(PremiacoesNiveisFuncionarioEdicao.Select(s => s.Clone<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel>()));
            DetalheRegraPagamento.TipoPagamento = TipoPagamentoComboBoxEdit.EditValue.ToString();

            AdicionarAplicacaoClickEvent(sender, e);
            AgrupamentoProdutoSearchButtonEdit.Focus();
            SalvarButtonItem.Enabled = true;
        }

        private void AplicacaoGridView_Click(object sender, EventArgs e)
        {
            // A click on an invalid handle, such as the header or empty space, clears the
            // selection instead of casting a missing row.
            if (DetalheAgrupamentoProdutoGridView.IsValidRowHandle(DetalheAgrupamentoProdutoGridView.FocusedRowHandle))
                DetalheSelecionado = (DetalhamentoRegraPagamentoViewModel)(DetalheAgrupamentoProdutoGridView.GetRow(DetalheAgrupamentoProdutoGridView.FocusedRowHandle));
            else
                DetalheSelecionado = null;
        }

        private void AplicacaoGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DetalheSelecionado = (DetalhamentoRegraPagamentoViewModel)DetalheAgrupamentoProdutoGridView.GetRow(e.FocusedRowHandle);
        }

        /// <summary>
        /// Loads one grouping: null is ignored. The detail rows bind to regra.Detalhamento and are
        /// sorted by the hidden Ordem column, so they appear in that order whatever column the user
        /// sorted before.
        /// </summary>
        public void ExibirRegraAgrupamentoProduto(AgrupamentoProdutoRegraPagamentoViewModel regra)
        {
            if (regra == null)
                return;

            DetalheRegraPagamento = new DetalhamentoRegraPagamentoViewModel();
            AgrupamentoProdutoRegraPagamento = regra;
            AgrupamentoProdutoSearchButtonEdit.Id = regra.AgrupamentoProdutoId;
            AgrupamentoProdutoSearchButtonEdit.Value = regra.AgrupamentoProduto;
            DetalheAgrupamentoProdutoGridControl.DataSource = regra.Detalhamento;
            DetalheAgrupamentoProdutoGridControl.Refresh();
            DetalheAgrupamentoProdutoGridView.ClearSorting();
            DetalheAgrupamentoProdutoGridView.Columns["Ordem"].SortOrder = ColumnSortOrder.Ascending;
            DetalheAgrupamentoProdutoGridControl.Enabled = true;

            // The payment type is reset for each grouping loaded.
            TipoPagamentoComboBoxEdit.EditValue = "Percentual";
        }

        /// <summary>
        /// Starts editing an existing detail. A blank TipoPagamento leaves the box value as it was.
        /// For every gamification and level in the buffer, the dictionary is emptied and then
        /// filled with a clone of the matching award level, matched by GamificacaoId and
        /// NivelFuncionarioId. Example: if the detail has gamification 2 with level 5 but not level
        /// 6, level 5 gets its values and level 6 stays empty and shows 0.
        /// </summary>
        public void EditarDetalheRegraPagamento(DetalhamentoRegraPagamentoViewModel detalhe)
        {
            DetalheRegraPagamento = detalhe;
            DetalheEmEdicao = detalhe.Clone<DetalhamentoRegraPagamentoViewModel>();
            AtualizarCamposClassificao(DetalheRegraPagamento);

            if (!string.IsNullOrEmpty(detalhe.TipoPagamento))
                TipoPagamentoComboBoxEdit.EditValue = detalhe.TipoPagamento;

            foreach (var gamificacao in PremiacoesNiveisFuncionarioEdicao)
            {
                foreach (var nivel in gamificacao.PremiacaoNiveisFuncionarios)
                {
                    nivel.FaixaObjetivoComissao.Clear();

                    var premiacaoGamificacao = detalhe.Premiacoes.FirstOrDefault(n => n.GamificacaoId == gamificacao.GamificacaoId);

                    if (premiacaoGamificacao != null)
                    {
                        var premiacaoNivel = premiacaoGamificacao.PremiacaoNiveisFuncionarios.FirstOrDefault(n => n.NivelFuncionarioId == nivel.NivelFuncionarioId);

                        if (premiacaoNivel != null)
                        {
                            // Cloning keeps grid edits inside the buffer until the rule is added
                            // again.
                            nivel.FaixaObjetivoComissao = premiacaoNivel.FaixaObjetivoComissao.Clone<Dictionary<int, decimal>>();
                        }
                    }
                }
            }

            GamificacaoGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Copies the four classification pairs into the boxes; the grouping box is left as set by
        /// ExibirRegraAgrupamentoProduto.
        /// </summary>
        private void AtualizarCamposClassificao(DetalhamentoRegraPagamentoViewModel detalhe)
        {
            GrupoPrincipalSearchButtonEdit.Id = detalhe.ProdutoGrupoPrincipalId;
            GrupoPrincipalSearchButtonEdit.Value = detalhe.ProdutoGrupoPrincipal;
            SubgrupoSearchButtonEdit.Value = detalhe.ProdutoSubgrupo;
            SubgrupoSearchButtonEdit.Id = detalhe.ProdutoSubgrupoId;
            CategoriaSearchButtonEdit.Value = detalhe.ProdutoCategoria;
            CategoriaSearchButtonEdit.Id = detalhe.ProdutoCategoriaId;
            ProdutoSearchButtonEdit.Value = detalhe.Produto;
            ProdutoSearchButtonEdit.Id = detalhe.ProdutoId;
        }

        public void AtualizarAplicacoes()
        {
            DetalheAgrupamentoProdutoGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Resets the form for a new entry. The grouping and payment type are kept, while
        /// classification, commission buffer and edit snapshot are cleared.
        /// </summary>
        public void LimparEdicao()
        {
            DetalheRegraPagamento = new DetalhamentoRegraPagamentoViewModel();
            GrupoPrincipalSearchButtonEdit.Id = 0;
            GrupoPrincipalSearchButtonEdit.Value = "";
            SubgrupoSearchButtonEdit.Value = "";
            SubgrupoSearchButtonEdit.Id = 0;
            CategoriaSearchButtonEdit.Value = "";
            CategoriaSearchButtonEdit.Id = 0;
            ProdutoSearchButtonEdit.Value = "";
            ProdutoSearchButtonEdit.Id = 0;

            foreach (var gamificacao in PremiacoesNiveisFuncionarioEdicao)
            {
                foreach (var nivel in gamificacao.PremiacaoNiveisFuncionarios)
                {
                    nivel.FaixaObjetivoComissao.Clear();
                }
            }

            DetalheEmEdicao = null;
            GamificacaoGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Binds the buffer that adding, editing and clearing later iterate.
        /// </summary>
        public void ExibirNiveisPremiacoesGrid(List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> niveis)
        {
            PremiacoesNiveisFuncionarioEdicao = niveis;
            GamificacaoGridControl.DataSource = PremiacoesNiveisFuncionarioEdicao;
            GamificacaoGridView.BestFitColumns();
        }

        /// <summary>
        /// Keeps only the level name column in each view; ToList takes a copy first, so removing
        /// does not change the collection being looped over.
        /// </summary>
        private void RemoverColunasFaixa()
        {
            foreach (var c in PremiacaoNivelGridView.Columns.Where(c => c.Name != "AplicacaoNivelGridColumn").ToList())
                PremiacaoNivelGridView.Columns.Remove(c);

            foreach (var c in NivelGridView.Columns.Where(c => c.Name != "NivelGridColumn").ToList())
                NivelGridView.Columns.Remove(c);
        }

        /// <summary>
        /// Rebuilds the range columns for a new objective. Each range gets an editable column in
        /// the gamification levels and a read-only one in the detail levels. The FieldName is the
        /// id as text, and the Tag is the integer id that the unbound handler uses as the
        /// dictionary key. Example: range Id 3 gives column Nivel3GridColumn with field "3" and Tag
        /// 3, shown in "n" numeric format.
        /// </summary>
        public void ExibirObjetivo(ObjetivoViewModel objetivo)
        {
            RemoverColunasFaixa();

            foreach (var faixa in objetivo.Faixas)
            {
                var c1 = new GridColumn() { Caption = faixa.Descricao, FieldName = faixa.Id.ToString(), Name = $"Nivel{faixa.Id}GridColumn", Tag = faixa.Id, Visible = true, UnboundType = UnboundColumnType.Decimal };
                c1.OptionsColumn.AllowSort = DefaultBoolean.False;
                c1.DisplayFormat.FormatType = FormatType.Numeric;
                c1.DisplayFormat.FormatString = "n";
                NivelGridView.Columns.Add(c1);

                var c2 = new GridColumn() { Caption = faixa.Descricao, FieldName = faixa.Id.ToString(), Name = $"Nivel{faixa.Id}GridColumn", Tag = faixa.Id, Visible = true, UnboundType = UnboundColumnType.Decimal };
                c2.OptionsColumn.AllowEdit = false;
                c2.DisplayFormat.FormatType = FormatType.Numeric;
                c2.DisplayFormat.FormatString = "n";
                PremiacaoNivelGridView.Columns.Add(c2);
            }
        }
    }
}
