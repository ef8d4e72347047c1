/*
 * An edit form for a product grouping and its list of items. CarregarRegistro takes a view model,
 * copies its fields into the editors with _carregando set, moves the ListChanged subscription to
 * the new item list and clears the change flags. After that, editor changes flow back into the
 * model through AlterarAgrupamento. Save, add, remove and the grid's Delete key are relayed as
 * events. The type lookup is locked while the grouping has items.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace GestaoMetas.Views.Parametrizacao.Agrupamentos
{
    public partial class EditarAgrupamentoProdutoView : BaseEditForm, IEditarAgrupamentoProdutoView
    {
        /// <summary>
        /// True only while CarregarRegistro writes the editors, so their EditValueChanged handlers
        /// do not write the freshly loaded values back into the model.
        /// </summary>
        private bool _carregando;
        /// <summary>
        /// Holds the list this form is subscribed to, so the handler can be detached when another
        /// record is loaded; without that, the old list would keep refreshing this grid.
        /// </summary>
        private BindingList<ItemAgrupamentoProdutoViewModel> _itens;

        public event EventHandler AdicionarItensClickEvent;
        public event EventHandler RemoverItensClickEvent;
        public event EventHandler SalvarClickEvent;
        public event EventHandler FechandoFormularioEvent;

        /// <summary>
        /// Set only by CarregarRegistro; until then it is null, and AlterarAgrupamento ignores
        /// every editor change.
        /// </summary>
        public AgrupamentoProdutoViewModel AgrupamentoProduto { get; private set; }

        public EditarAgrupamentoProdutoView()
        {
            InitializeComponent();
            TipoLookUpEditCustom.AddEnum(typeof(TipoAgrupamentoProduto));
            SituacaoLookUpEditCustom.AddEnum(typeof(SituacaoAgrupamentoProduto));
            MapearEventos();
        }

        private void MapearEventos()
        {
            // Save passes this form as sender with empty args, while the item buttons forward the
            // original click args.
            SalvarButtonItem.ItemClick += (s, e) => SalvarClickEvent?.Invoke(this, EventArgs.Empty);
            CancelarButtonItem.ItemClick += (s, e) => Close();
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);

            AdicionarItensSimpleButton.Click += (s, e) => AdicionarItensClickEvent?.Invoke(this, e);
            RemoverItensSimpleButton.Click += (s, e) => RemoverItensClickEvent?.Invoke(this, e);
            ItensGridView.KeyDown += (s, e) =>
            {
                // The Delete key on the grid raises the same event as the remove button, so one
                // handler serves both.
                if (e.KeyCode == Keys.Delete)
                    RemoverItensClickEvent?.Invoke(this, e);
            };

            // O modelo avisa as mudanças (EditModelBase): o BindingService marca o formulário como alterado.
            DescricaoTextEditCustom.EditValueChanged += (s, e) => AlterarAgrupamento(a => a.Descricao = DescricaoTextEditCustom.Text);
            // A cleared lookup, or a value that is not the enum, leaves Tipo unchanged; Situacao
            // below follows the same rule.
            TipoLookUpEditCustom.EditValueChanged += (s, e) => AlterarAgrupamento(a =>
            {
                if (TipoLookUpEditCustom.EditValue is TipoAgrupamentoProduto tipo)
                    a.Tipo = tipo;
            });
            SituacaoLookUpEditCustom.EditValueChanged += (s, e) => AlterarAgrupamento(a =>
            {
                if (SituacaoLookUpEditCustom.EditValue is SituacaoAgrupamentoProduto situacao)
                    a.Situacao = situacao;
            });
        }

        /// <summary>
        /// Applies an editor change to the loaded model, but skips it during loading and before any
        /// model is loaded.
        /// </summary>
        private void AlterarAgrupamento(Action<AgrupamentoProdutoViewModel> alterar)
        {
            if (_carregando || AgrupamentoProduto == null)
                return;

            alterar(AgrupamentoProduto);
        }

        public void CarregarRegistro(AgrupamentoProdutoViewModel agrupamento)
        {
            AgrupamentoProduto = agrupamento;
            BindingService.Load(AgrupamentoProduto);

            _carregando = true;
            // A new record with Id 0 shows an empty Id field instead of "0".
            IdTextEditCustom.EditValue = AgrupamentoProduto.Id > 0 ? AgrupamentoProduto.Id.ToString() : "";
            DescricaoTextEditCustom.EditValue = AgrupamentoProduto.Descricao;
            // A Tipo that is not a defined enum member leaves the lookup empty; Situacao is
            // assigned without this check.
            TipoLookUpEditCustom.EditValue = Enum.IsDefined(typeof(TipoAgrupamentoProduto), AgrupamentoProduto.Tipo) ? (object)AgrupamentoProduto.Tipo : null;
            SituacaoLookUpEditCustom.EditValue = AgrupamentoProduto.Situacao;
            // From here on, editor changes reach the model again.
            _carregando = false;

            // Detaching before replacing the list keeps one subscription at a time, even when
            // CarregarRegistro runs more than once.
            if (_itens != null)
                _itens.ListChanged -= Itens_ListChanged;
            _itens = AgrupamentoProduto.Itens;
            _itens.ListChanged += Itens_ListChanged;

            ItensGridControl.DataSource = _itens;
            // This also updates the item count and the type lock for the new list.
            RefreshDataSource();

            // Cleared after all the loading steps, so loading itself leaves the form unchanged and
            // not savable.
            IsChanged = false;
            CanSave = false;
        }

        /// <summary>
        /// Any add, remove or change in the item list refreshes the grid and the count, so items
        /// put straight into the list appear without another call.
        /// </summary>
        private void Itens_ListChanged(object sender, ListChangedEventArgs e)
        {
            ItensGridControl.RefreshDataSource();
            AtualizarItens();
        }

        public void RefreshDataSource()
        {
            ItensGridControl.RefreshDataSource();
            AtualizarItens();
        }

        /// <summary>Os itens são do tipo do agrupamento: o tipo só muda enquanto não há itens.</summary>
        private void AtualizarItens()
        {
            // With 3 items the label reads "3 itens" and the type lookup is disabled; with 0
            // items, or with no model loaded, it reads "0 itens" and the lookup is enabled.
            var quantidade = AgrupamentoProduto?.Itens.Count ?? 0;
            QuantidadeItensLabelControl.Text = $"{quantidade} itens";
            TipoLookUpEditCustom.Enabled = quantidade == 0;
        }

        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            if (estaAguardandoResposta)
                ShowAwait();
            else
                CloseAwait();
        }
    }
}
