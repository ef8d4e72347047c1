/*
 * Lets the user assign gamification levels to employees within a product grouping, for a branch
 * and a period. Every user action leaves the form only as an event: opening, closing, listing,
 * choosing a grouping and changing a level. Data comes back through the Carregar methods, which
 * replace the grid and combo contents. Picking a level raises the change event when any row is
 * checked or focused, then clears the combo. While loading, the level combo and list button are
 * disabled, and ShowAwait/CloseAwait cover the window with an overlay.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.NivelFuncionario;
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Views.Gamificacao
{
    public partial class DefinirNiveisFuncionariosView : XtraForm, IDefinirNiveisFuncionariosView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// Null while no overlay is open, so repeated ShowAwait calls never stack overlays.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayHandle;
        /// <summary>
        /// True only while the combo is being cleared in code, so the EditValueChanged that this
        /// raises is ignored.
        /// </summary>
        private bool _limpandoNivel;

        public event EventHandler NivelFuncionarioAlteradoEvent;
        public event EventHandler ListarNiveisAgrupamentoFuncionarioEvent;
        public event EventHandler SelecionouAgrupamentoProdutoEvent;
        public event EventHandler AbrindoFormularioEvent;
        public event EventHandler FechandoFormularioEvent;

        /// <summary>
        /// Both dates drop the time part on get and set, so callers always deal in whole days.
        /// </summary>
        public DateTime InicioPerido
        {
            get { return InicioPeriodoDateEdit.DateTime.Date; }
            set { InicioPeriodoDateEdit.EditValue = value.Date; }
        }

        public DateTime TerminoPeriodo
        {
            get { return TerminoPeriodoDateEdit.DateTime.Date; }
            set { TerminoPeriodoDateEdit.EditValue = value.Date; }
        }

        /// <summary>
        /// Starts empty and is replaced, never set to null, so the Any() check in the level handler
        /// always has a list.
        /// </summary>
        public List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>> NiveisAgrupamentosFuncionario { get; private set; }
            = new List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>();

        /// <summary>
        /// Null when no row is focused or the focused row is not a Selecionavel of this type.
        /// </summary>
        public NivelAgrupamentoFuncionarioViewModel NivelAgrupamentoFuncionarioSelecionado
            => (NiveisFuncionariosGridView.GetFocusedRow() as Selecionavel<NivelAgrupamentoFuncionarioViewModel>)?.Registro;

        public List<AgrupamentoProdutoViewModel> AgrupamentosProdutos { get; private set; }

        /// <summary>
        /// Falls back to the first grouping when the grid has no focused row, and is null if the
        /// list is empty or was never loaded.
        /// </summary>
        public AgrupamentoProdutoViewModel AgrupamentoProdutoSelecionado
            => AgrupamentosGridView.GetFocusedRow() as AgrupamentoProdutoViewModel ?? AgrupamentosProdutos?.FirstOrDefault();

        public DefinirNiveisFuncionariosView()
        {
            InitializeComponent();
            // Opacity is 100/255, about 0.39, given as a fraction.
            _overlayWindowOptions = new OverlayWindowOptions(opacity: 100d / 255)
            {
                AnimationType = WaitAnimationType.Line,
                ImageSize = new System.Drawing.Size(50, 50),
            };
            MapearEventos();
        }

        private void MapearEventos()
        {
            Shown += (s, e) => AbrindoFormularioEvent?.Invoke(s, e);
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);
            ListarSimpleButton.Click += (s, e) => ListarNiveisAgrupamentoFuncionarioEvent?.Invoke(s, e);
            AgrupamentosGridView.FocusedRowChanged += AgrupamentosGridView_FocusedRowChanged;
            NivelComboBoxEdit.EditValueChanged += NivelComboBoxEdit_EditValueChanged;
            FecharSimpleButton.Click += (s, e) => Close();
        }

        private void AgrupamentosGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Because of the fallback above, this returns only when there are no groupings.
            if (AgrupamentoProdutoSelecionado == null)
                return;

            NiveisGroupControl.Text = $"Funcionários no agrupamento {AgrupamentoProdutoSelecionado.Descricao}";
            SelecionouAgrupamentoProdutoEvent?.Invoke(sender, e);
        }

        private void NivelComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpandoNivel || !(NivelComboBoxEdit.EditValue is NivelGamificacaoViewModel nivel))
                return;

            var haFuncionarioParaAlterar = NiveisAgrupamentosFuncionario.Any(n => n.Selecionado)
                                           || NivelAgrupamentoFuncionarioSelecionado != null;
            // The args carry null as the old value and the chosen level as the new one, so the
            // subscriber must read the checked rows and the focused row itself.
            if (haFuncionarioParaAlterar)
                NivelFuncionarioAlteradoEvent?.Invoke(NivelComboBoxEdit, new ChangingEventArgs(null, nivel));

            // Clearing the combo lets the same level be picked again and still raise
            // EditValueChanged, and the finally restores the flag even if the assignment throws.
            _limpandoNivel = true;
            try { NivelComboBoxEdit.EditValue = null; }
            finally { _limpandoNivel = false; }
        }

        public void CarregarAgrupamentosProdutos(List<AgrupamentoProdutoViewModel> agrupamentos)
        {
            // Null becomes an empty list, so the selected-grouping fallback gives null instead of
            // failing.
            AgrupamentosProdutos = agrupamentos ?? new List<AgrupamentoProdutoViewModel>();
            AgrupamentosGridControl.DataSource = AgrupamentosProdutos;
            AgrupamentosGridControl.RefreshDataSource();
        }

        public void CarregarRegistro(FilialViewModel filial)
        {
            // A null branch blanks both fields, and the employee grid is always emptied.
            FilialIdTextEdit.EditValue = filial?.Id.ToString() ?? "";
            FilialTextEdit.EditValue = filial?.NomeRazao ?? "";
            CarregarNiveisFuncionario(new List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>());
        }

        public void CarregarNiveisDisponiveis(IEnumerable<GamificacaoViewModel> niveisDisponiveis)
        {
            // One combo item per level, each carrying its parent gamification: two gamifications
            // with 3 and 2 levels give 5 items. Null collections count as empty, and Cast<object>
            // matches AddRange's object array.
            var niveis = (niveisDisponiveis ?? Enumerable.Empty<GamificacaoViewModel>())
                .SelectMany(g => (g.NiveisFuncionarios ?? new List<NivelFuncionarioViewModel>())
                    .Select(n => new NivelGamificacaoViewModel
                    {
                        GamificacaoId = g.GamificacaoId,
                        GamificacaoDescricao = g.GamificacaoDescricao,
                        NivelId = n.NivelId,
                        NivelDescricao = n.NivelDescricao
                    }))
                .Cast<object>()
                .ToArray();

            // Clearing first makes each load replace the items instead of appending to them.
            NivelComboBoxEdit.Properties.Items.Clear();
            NivelComboBoxEdit.Properties.Items.AddRange(niveis);
        }

        public void CarregarNiveisFuncionario(List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>> niveisFuncionario)
        {
            NiveisAgrupamentosFuncionario = niveisFuncionario ?? new List<Selecionavel<NivelAgrupamentoFuncionarioViewModel>>();
            NiveisFuncionariosGridControl.DataSource = NiveisAgrupamentosFuncionario;
            NiveisFuncionariosGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Redraws the current rows without rebinding, for when items in the same list were changed
        /// in place.
        /// </summary>
        public void RefreshDataSource()
        {
            NiveisFuncionariosGridControl.RefreshDataSource();
        }

        /// <summary>
        /// While loading, the level combo and list button stay disabled, so no change or new
        /// listing starts against a grid that is still being filled.
        /// </summary>
        public void AguardandoRespostaNiveis(bool estaCarregando = true)
        {
            if (estaCarregando)
                NiveisFuncionariosGridView.ShowLoadingPanel();
            else
                NiveisFuncionariosGridView.HideLoadingPanel();

            NivelComboBoxEdit.Enabled = !estaCarregando;
            ListarSimpleButton.Enabled = !estaCarregando;
        }

        public void ShowAwait()
        {
            if (_overlayHandle == null)
                _overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        }

        /// <summary>
        /// Does nothing when no overlay is open, and resetting the handle lets the next ShowAwait
        /// open a new one.
        /// </summary>
        public void CloseAwait()
        {
            _overlayHandle?.Close();
            _overlayHandle = null;
        }
    }
}
