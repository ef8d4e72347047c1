/*
 * A dialog for entering a billing target: it collects a year, a description, selections of
 * branches and product groupings, and months with their sub-periods shown as a two-level tree. The
 * form holds no rules of its own. It raises events for load, add, remove, split month, save and
 * cancel. Whoever handles them fills the form through the Carregar* methods and reads back the
 * selected month or period. MesesPeriodos is shared with that handler: CarregarMesesPeriodo or
 * GerarMesesConfiguracaoTreeList binds it to the tree, and AtualizarPeriodos only repaints the
 * tree after the list has been changed in place. ShowAwait must come before CloseAwait, because
 * CloseAwait closes the handle ShowAwait stores.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using GestaoMetas.Models;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class NovaMetaFaturamentoView
         : DevExpress.XtraEditors.XtraForm, INovaMetaFaturamentoView
    {
        public PeriodoViewModel MesSelecionado { get; set; }
        public PeriodoViewModel PeriodoSelecionado { get; set; }
        public FilialViewModel FilialSelecionada { get; set; }

        public IList<Selecionavel<FilialViewModel>> Filiais { get; set; }
        public IList<PeriodoViewModel> MesesPeriodos { get; set; }
        public IList<Selecionavel<AgrupamentoProdutoViewModel>> AgrupamentosProdutos { get; set; }

        /// <summary>
        /// Reading goes through ObterAnoReferencia, so an empty or non-integer text yields 0.
        /// Setting writes the number's ToString into the editor.
        /// </summary>
        public int Ano { get => ObterAnoReferencia(); set => AnoNumericTextEdit.Text = value.ToString(); }
        public string Descricao { get => DescricaoTextEditCustom.Text; set => DescricaoTextEditCustom.Text = value; }

        /// <summary>
        /// Add, save, split-month and clear-button clicks invoke their events directly rather than
        /// with ?., so those events need a subscriber before the user can click.
        /// </summary>
        public event EventHandler AdicionarNovoPeridoEvent;
        public event EventHandler RemoverPeridoEvent;
        public event EventHandler CarregarDadosEvent;
        public event EventHandler SalvarEvent;
        public event EventHandler CancelarEvent;
        public event EventHandler DividirMesEvent;

        /// <summary>
        /// The options are built once in the constructor and reused by every ShowAwait. The handle
        /// keeps only the overlay shown most recently.
        /// </summary>
        private readonly DevExpress.XtraSplashScreen.OverlayWindowOptions _overlayWindowOptions;
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle _overlayHandle;

        public NovaMetaFaturamentoView()
        {
            InitializeComponent();
            PeriodosTreeList.FocusedNodeChanged += PeriodosTreeList_FocusedNodeChanged;
            PeriodosTreeList.CustomDrawNodeCell += PeriodosTreeList_CustomDrawNodeCell;
            // Loading waits for Shown because subscribers attach after the constructor returns.
            // Raising the event inside the constructor would reach no one.
            this.Shown += (s, e) =>
            {
                CarregarDadosEvent?.Invoke(s, e);
            };
            // The Delete key and the clear button both raise the same event. The handler chooses
            // what to remove from PeriodoSelecionado or MesSelecionado.
            PeriodosTreeList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                {
                    RemoverPeridoEvent?.Invoke(s, e);
                }
            };
            AdicionarPeriodoButton.Click += (s, e) =>
            {
                AdicionarNovoPeridoEvent.Invoke(s, e);
            };
            SalvarBarButton.ItemClick += (s, e) =>
            {
                SalvarEvent.Invoke(s, e);
            };
            CancelarBarButton.ItemClick += CancelarBarButton_ItemClick;
            DividirMesButton.Click += (s, e) =>
            {
                DividirMesEvent.Invoke(s, e);
            };
            LimparPeriodoButton.Click += (s, e) =>
            {
                RemoverPeridoEvent.Invoke(s, e);
            };
            // Starting with an empty list gives the NodeChanged handler something to query before
            // any months are loaded.
            MesesPeriodos = new List<PeriodoViewModel>();
            PeriodosTreeList.SelectImageList = svgImageCollection;

            PeriodosTreeList.NodeChanged += (s, e) =>
            {
                // Once any month holds at least one sub-period, the year is locked, so periods
                // cannot be detached from their year. When every month is empty again, the next
                // NodeChanged unlocks it.
                AnoNumericTextEdit.Enabled = !MesesPeriodos.Any(c => c.Periodos.Any());
            };
            _overlayWindowOptions = new DevExpress.XtraSplashScreen.OverlayWindowOptions(null, null, null, null, 100d / 255, null, null, null, null, null, null, null, null, null, null);
            _overlayWindowOptions.AnimationType = DevExpress.XtraSplashScreen.WaitAnimationType.Image;
            _overlayWindowOptions.ImageSize = new Size(50, 50);

            // Auto mode validates each editor as it loses focus, not only when validation is
            // called explicitly.
            dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
        }

        private void CancelarBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Month rows at level 0 show only the MesDescricao text. Sub-period rows show every column
        /// except MesDescricao, so each level displays just its own fields.
        /// </summary>
        private void PeriodosTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node.Level == 0 && e.Column.FieldName != "MesDescricao")
            {
                e.CellText = "";
                return;
            }
            if (e.Node.Level > 0 && e.Column.FieldName == "MesDescricao")
            {
                e.CellText = "";
                return;
            }

        }

        private void PeriodosTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // With no valid year, the previous selection is left unchanged.
            if (Ano == 0)
            {
                return;
            }
            // A level-1 node is a sub-period and clears the month. Nodes at any other level fall
            // through to the month branch.
            if (e.Node?.Level == 1)
            {
                PeriodoSelecionado = (PeriodoViewModel)((TreeList)sender).GetDataRecordByNode(e.Node);
                MesSelecionado = null;
                return;
            }
            PeriodoSelecionado = null;
            MesSelecionado = (PeriodoViewModel)((TreeList)sender).GetDataRecordByNode(e.Node);

        }

        private int ObterAnoReferencia()
        {
            // The parse result is ignored; on failure the out value is 0, which callers treat as
            // "no year".
            int.TryParse(AnoNumericTextEdit.Text, out var anoReferenciaEdit);
            return anoReferenciaEdit;
        }

        public void CarregarGridFiliais(IList<Selecionavel<FilialViewModel>> filiais)
        {
            Filiais = filiais;
            FiliaisGridControl.DataSource = Filiais;
        }

        public void CarregarGridAgrupamentos(IList<Selecionavel<AgrupamentoProdutoViewModel>> agrupamentos)
        {
            AgrupamentosProdutos = agrupamentos;
            AgrupamentosGridControl.DataSource = AgrupamentosProdutos;
        }

        public void AtualizarPeriodos()
        {
            PeriodosTreeList.RefreshDataSource();
        }

        public void GerarMesesConfiguracaoTreeList()
        {
            PeriodosTreeList.DataSource = MesesPeriodos;
        }

        public void ShowLoadingPanel()
        {
            FiliaisGridView.ShowLoadingPanel();
            AgrupamentosGridView.ShowLoadingPanel();
        }

        public void HideLoadingPanel()
        {
            FiliaisGridView.HideLoadingPanel();
            AgrupamentosGridView.HideLoadingPanel();
        }

        public void CarregarMesesPeriodo(IList<PeriodoViewModel> meses)
        {
            MesesPeriodos = meses;
            PeriodosTreeList.DataSource = MesesPeriodos;
            // Expanding everything shows each month's sub-periods right after the list is loaded.
            PeriodosTreeList.ExpandAll();
        }

        public void FecharOK()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public void Cancelar()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public void ShowAwait()
        {
            // Disabling Save while the overlay covers panel1 keeps SalvarEvent from being raised
            // twice during the wait. CloseAwait turns Save back on.
            SalvarBarButton.Enabled = false;
            _overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(panel1, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            SalvarBarButton.Enabled = true;
            _overlayHandle.Close();
        }
    }
}
