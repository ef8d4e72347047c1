/*
 * Edits one campaign goal. AddBindings ties the header editors and the three grids to view-model
 * properties, and BindingService.Load fills them once CarregarMetaCampanha supplies a
 * MetaCampanhaViewModel. The view exposes the focused grid rows and the tier editor values as
 * properties, and turns button clicks, grid double clicks and Delete key presses into public
 * events for other code to handle. Editor change handlers keep the form consistent: they swap
 * numeric masks and payment choices by goal type, relabel value fields, and lock the grouping type
 * once records exist. The goal-type handler reads MetaCampanha, so it depends on
 * CarregarMetaCampanha having assigned it.
 */
using DevExpress.XtraEditors;
using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao.Campanha;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Campanha
{
    public partial class EditarMetaCampanhaGeralView : BaseEditForm, IEditarMetaCampanhaGeralView
    {
        /// <summary>
        /// Assigned only in CarregarMetaCampanha; the goal-type handler and
        /// MarcarRadioBoxCorrespondente read its Tipo, not the editor's value.
        /// </summary>
        public MetaCampanhaViewModel MetaCampanha { get; private set; }
        public FilialViewModel FilialSelecionada { get; private set; }

        /// <summary>
        /// Casts whatever row the tiers grid has focused, so the grid's data source must hold
        /// MetaCampanhaFaixaViewModel items (bound from Faixas).
        /// </summary>
        public MetaCampanhaFaixaViewModel FaixaSelecionada
        {
            get { return (MetaCampanhaFaixaViewModel)MetasGridView.GetFocusedRow(); }
        }

        public FuncionarioCampanhaViewModel FuncionarioSelecionado
        {
            get { return (FuncionarioCampanhaViewModel)FuncionariosGridView.GetFocusedRow(); }
        }

        public ItemAgrupamentoCampanha ItemCampanhaSelecionado
        {
            get { return (ItemAgrupamentoCampanha)ItensCampanhaGridView.GetFocusedRow(); }
        }

        public bool DisableMetaInicialTextEditCustom
        {
            get { return MetaInicialTextEditCustom.Enabled; }
            // Inverted on purpose: assigning true disables the start-value editor, and assigning
            // false enables it.
            set { MetaInicialTextEditCustom.Enabled = !value; }
        }

        public decimal FaixaValorFinal
        {
            // Goes through the text form of EditValue and the ToDecimal extension, so a formatted
            // string and a decimal both end up as a decimal.
            get { return MetaFinalTextEditCustom.EditValue.ToString().ToDecimal(); }
            set { MetaFinalTextEditCustom.EditValue = value; }
        }

        public decimal FaixaValorInicial
        {
            get { return MetaInicialTextEditCustom.EditValue.ToString().ToDecimal(); }
            set { MetaInicialTextEditCustom.EditValue = value; }
        }

        public string FaixaTipoPagamento
        {
            // Holds the text of the chosen item, "Percentual" or "Valor", from the items that the
            // goal-type handler builds.
            get { return TipoPagamentoComboBoxEditCustom.EditValue.ToString(); }
            set { TipoPagamentoComboBoxEditCustom.EditValue = value; }
        }

        public decimal FaixaValorPagamento
        {
            get { return ValorPagamentoTextEditCustom.EditValue.ToString().ToDecimal(); }
            set { ValorPagamentoTextEditCustom.EditValue = value; }
        }

        public string BonusTipoPagamento
        {
            get { return TipoPagamentoBonusComboBoxEditCustom.EditValue.ToString(); }
            set { TipoPagamentoBonusComboBoxEditCustom.EditValue = value; }
        }

        public decimal BonusValorPagamento
        {
            get { return ValorPagamentoBonusTextEditCustom.EditValue.ToString().ToDecimal(); }
            set { ValorPagamentoBonusTextEditCustom.EditValue = value; }
        }

        public string TipoCalculoLucroBruto
        {
            get { return TipoLucroBruto(); }
            // Checks the radio whose name, minus "RadioButton", equals the value and unchecks the
            // rest. For example, "CustoMedio" checks only CustoMedioRadioButton, and a value that
            // matches no name leaves all three unchecked.
            set
            {
                foreach (var radio in CalculoLucroBrutoGroupControl.Controls.OfType<RadioButton>())
                {
                    radio.Checked = radio.Name.Replace("RadioButton", "") == value;
                }
            }
        }

        /// <summary>
        /// Scans every child of the cost group and casts each to RadioButton, so that group must
        /// hold only radio buttons. If several are checked, the last one wins. If none is checked,
        /// the result is "".
        /// </summary>
        private string TipoLucroBruto()
        {
            string tipo = "";
            foreach (var control in CalculoLucroBrutoGroupControl.Controls)
            {
                if (((RadioButton)control).Checked)
                {
                    tipo = ((RadioButton)control).Name.Replace("RadioButton", "");
                }
            }
            return tipo;
        }

        #region Eventos

        public event EventHandler SalvarClickEvent;

        public event EventHandler FechandoFormularioEvent;

        public event EventHandler SelecionarFilialClickEvent;

        public event EventHandler SelecionarRegistrosClickEvent;

        public event EventHandler SelecionarFuncionariosClickEvent;

        public event EventHandler EditarPagamentoDoubleClickEvent;

        public event EventHandler AdicionarFaixaClickEvent;

        public event EventHandler RemoveRegistrosKeyDownEvent;

        public event EventHandler RemoverFuncionarioKeyDownEvent;

        public event EventHandler RemoverFaixaKeyDownEvent;

        #endregion Eventos

        public EditarMetaCampanhaGeralView()
        {
            InitializeComponent();
            // The enum items are added after InitializeComponent creates the editors and before
            // AddBindings links them to view-model properties.
            SituacaoLookUpEditCustom.AddEnum(typeof(SituacaoMetaCampanha));
            TipoAgrupamentoLookUpEditCustom.AddEnum(typeof(TipoAgrupamentoProdutosCampanha));
            TipoMetaLookUpEditCustom.AddEnum(typeof(TipoMetaCampanha));

            MetaInicialTextEditCustom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MetaInicialTextEditCustom.Properties.Mask.UseMaskAsDisplayFormat = true;
            MetaFinalTextEditCustom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MetaFinalTextEditCustom.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Overrides the designer's ShowId = false, so the branch picker shows the id next to
            // the name.
            FilialSearchButtonEditCustom.ShowId = true;
            // Set before MapearEventos subscribes the label handler, so this reset does not
            // relabel the value field. The combo has no items until the goal-type handler adds
            // them.
            TipoPagamentoComboBoxEditCustom.EditValue = "";
            // Picking another cost basis counts as an edit and enables the inherited save button.
            CustoFinalRadioButton.CheckedChanged += AtivarBotaoSalvar;
            CustoLiquidoRadioButton.CheckedChanged += AtivarBotaoSalvar;
            CustoMedioRadioButton.CheckedChanged += AtivarBotaoSalvar;
            AddBindings();
            MapearEventos();

            // Always opens on the "Configuração da meta" tab, whichever page the designer left
            // selected.
            GeralTabbedControlGroup.SelectedTabPage = layoutControlGroup7;
        }

        private void AtivarBotaoSalvar(object sender, EventArgs e)
        {
            SalvarButtonItem.Enabled = true;
        }

        private void EditarMetaCampanhaGeralView_CheckedChanged(object sender, EventArgs e)
        {
            SalvarButtonItem.Enabled = true;
        }

        /// <summary>
        /// Each call maps a control property to a view-model property name. No values flow until
        /// BindingService.Load runs in CarregarMetaCampanha.
        /// </summary>
        private void AddBindings()
        {
            BindingService.AddBinding(IdTextEditCustom, "EditValue", nameof(MetaCampanhaViewModel.Id));
            BindingService.AddBinding(DescricaoTextEditCustom, "EditValue", nameof(MetaCampanhaViewModel.Descricao));
            BindingService.AddBinding(SituacaoLookUpEditCustom, "EditValue", nameof(MetaCampanhaViewModel.Situacao));
            BindingService.AddBinding(TipoMetaLookUpEditCustom, "EditValue", nameof(MetaCampanhaViewModel.Tipo));
            BindingService.AddBinding(PeriodoInicioDateEditCustom, "EditValue", nameof(MetaCampanhaViewModel.DataInicio));
            BindingService.AddBinding(PeriodoTerminoDateEditCustom, "EditValue", nameof(MetaCampanhaViewModel.DataTermino));
            BindingService.AddBinding(TipoAgrupamentoLookUpEditCustom, "EditValue", nameof(MetaCampanhaViewModel.TipoAgrupamento));

            BindingService.AddBinding(MetasGridControl, "Datasource", nameof(MetaCampanhaViewModel.Faixas));
            BindingService.AddBinding(ItensCampanhaGridControl, "Datasource", nameof(MetaCampanhaViewModel.Itens));
            BindingService.AddBinding(FuncionariosGridControl, "Datasource", nameof(MetaCampanhaViewModel.Funcionarios));
            BindingService.AddBinding(ValorSuperMetaTextEditCustom, "EditValue", nameof(MetaCampanhaViewModel.ValorMeta));
        }

        private void MapearEventos()
        {
            // Handlers run in subscription order, so focus moves to the description editor before
            // SalvarClickEvent is raised.
            SalvarButtonItem.ItemClick += (s, e) => { DescricaoTextEditCustom.Focus(); };
            SalvarButtonItem.ItemClick += (s, e) => { SalvarClickEvent?.Invoke(s, e); };
            CancelarButtonItem.ItemClick += (s, e) => { Close(); };

            FilialSearchButtonEditCustom.SearchButomClickEvent += (s, e) => { SelecionarFilialClickEvent?.Invoke(s, e); };
            AdicionarFuncionariosSimpleButton.Click += (s, e) => { SelecionarFuncionariosClickEvent?.Invoke(s, e); };
            AdicionarProdutosSimpleButton.Click += (s, e) => { SelecionarRegistrosClickEvent?.Invoke(s, e); };
            AdicionarFaixaSimpleButton.Click += (s, e) => { AdicionarFaixaClickEvent.Invoke(s, e); };
            MetasGridView.DoubleClick += (s, e) => { EditarPagamentoDoubleClickEvent?.Invoke(s, e); };
            MetasGridView.KeyDown += MetasGridView_KeyDown;
            FuncionariosGridView.KeyDown += FuncionariosGridView_KeyDown;
            ItensCampanhaGridView.KeyDown += ItensCampanhaGridView_KeyDown;
            // Both a row-count change and a data-source swap recompute whether the grouping type
            // can still be edited.
            ItensCampanhaGridView.RowCountChanged += ItensCampanhaGridView_RowCountChanged;
            ItensCampanhaGridView.DataSourceChanged += ItensCampanhaGridView_DataSourceChanged;

            FormClosing += (s, e) => { FechandoFormularioEvent?.Invoke(s, e); };

            // The Changing handler vetoes edits while records exist. The Changed handler only
            // retitles the records tab.
            TipoAgrupamentoLookUpEditCustom.EditValueChanging += TipoRegistroLookUpEditCustom_EditValueChanging;
            TipoAgrupamentoLookUpEditCustom.EditValueChanged += TipoRegistroLookUpEditCustom_EditValueChanged;
            TipoPagamentoComboBoxEditCustom.EditValueChanged += TipoPagamentoComboBoxEditCustom_EditValueChanged;

            TipoMetaLookUpEditCustom.EditValueChanged += TipoMetaLookUpEditCustom_EditValueChanged;

            TipoPagamentoBonusComboBoxEditCustom.EditValueChanged += TipoPagamentoBonusComboBoxEditCustom_EditValueChanged;
        }

        /// <summary>
        /// Any value other than "Percentual" (the comparison ignores case) gives the bonus field
        /// the currency label.
        /// </summary>
        private void TipoPagamentoBonusComboBoxEditCustom_EditValueChanged(object sender, EventArgs e)
        {
            if (TipoPagamentoBonusComboBoxEditCustom.EditValue.ToString().Equals("Percentual", StringComparison.InvariantCultureIgnoreCase))
            {
                ValorPagamentoBonusTextEditCustom.Properties.AdvancedModeOptions.Label = "Percentual %";
            }
            else
            {
                ValorPagamentoBonusTextEditCustom.Properties.AdvancedModeOptions.Label = "Valor R$";
            }
        }

        private void ItensCampanhaGridView_DataSourceChanged(object sender, EventArgs e)
        {
            TipoAgrupamentoLookUpEditCustom.Enabled = ItensCampanhaGridView.RowCount == 0;
        }

        /// <summary>
        /// Rebuilds the tier editors for the goal type. For UnidadesVendidas the masks become "d"
        /// (whole numbers); for every other type they are "n". RupturaEstoque leaves only "Valor"
        /// as a payment type and sets both payment combos to it. Other types get "Percentual" then
        /// "Valor" and default to "Percentual". Only LucroBruto shows the cost-basis row.
        /// </summary>
        private void TipoMetaLookUpEditCustom_EditValueChanged(object sender, EventArgs e)
        {
            string mask = MetaCampanha.Tipo == TipoMetaCampanha.UnidadesVendidas ? "d" : "n";
            MetaInicialTextEditCustom.Properties.MaskSettings.Set("mask", mask);
            MetaFinalTextEditCustom.Properties.MaskSettings.Set("mask", mask);
            ValorSuperMetaTextEditCustom.Properties.MaskSettings.Set("mask", mask);
            bool ruptura = MetaCampanha.Tipo == TipoMetaCampanha.RupturaEstoque;
            // Cleared first so that repeated type changes do not stack duplicate items.
            TipoPagamentoComboBoxEditCustom.Properties.Items.Clear();

            layoutControlItem22.Visibility = MetaCampanha.Tipo != TipoMetaCampanha.LucroBruto ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!ruptura)
            {
                TipoPagamentoComboBoxEditCustom.Properties.Items.Add("Percentual");
            }
            // Assigned before "Valor" is added back, so for RupturaEstoque the value is set while
            // the list is still empty.
            TipoPagamentoComboBoxEditCustom.EditValue = ruptura ? "Valor" : "Percentual";
            TipoPagamentoBonusComboBoxEditCustom.EditValue = ruptura ? "Valor" : "Percentual";
            TipoPagamentoComboBoxEditCustom.Properties.Items.Add("Valor");
        }

        /// <summary>
        /// With no records, the grouping type is editable. One added row locks it, and removing the
        /// last row unlocks it.
        /// </summary>
        private void ItensCampanhaGridView_RowCountChanged(object sender, EventArgs e)
        {
            TipoAgrupamentoLookUpEditCustom.Enabled = ItensCampanhaGridView.RowCount == 0;
        }

        private void ItensCampanhaGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key raises the removal event; every other key passes through
            // unchanged.
            if (e.KeyCode != Keys.Delete) return;
            RemoveRegistrosKeyDownEvent.Invoke(sender, e);
        }

        private void FuncionariosGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            RemoverFuncionarioKeyDownEvent.Invoke(sender, e);
        }

        private void MetasGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            RemoverFaixaKeyDownEvent.Invoke(sender, e);
        }

        private void TipoPagamentoComboBoxEditCustom_EditValueChanged(object sender, EventArgs e)
        {
            if (TipoPagamentoComboBoxEditCustom.EditValue.ToString().Equals("Percentual", StringComparison.InvariantCultureIgnoreCase))
            {
                ValorPagamentoTextEditCustom.Properties.AdvancedModeOptions.Label = "Percentual %";
            }
            else
            {
                ValorPagamentoTextEditCustom.Properties.AdvancedModeOptions.Label = "Valor R$";
            }
        }

        /// <summary>
        /// Cancelling here keeps the displayed grouping unchanged while any record row exists, on
        /// top of the Enabled toggles elsewhere.
        /// </summary>
        private void TipoRegistroLookUpEditCustom_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (ItensCampanhaGridView.RowCount > 0)
            {
                e.Cancel = true;
            }
        }

        private void TipoRegistroLookUpEditCustom_EditValueChanged(object sender, EventArgs e)
        {
            // Shows the chosen grouping in the records tab title, as "Agrupamento : " followed by
            // the editor's value.
            layoutControlGroup9.Text = $"Agrupamento : {TipoAgrupamentoLookUpEditCustom.EditValue}";
        }

        /// <summary>
        /// Only LucroBruto goals sync the radios. It matches each radio name by prefix with the
        /// enum text, so CustoLiquido checks CustoLiquidoRadioButton, and checking one WinForms
        /// radio clears its siblings in the same container.
        /// </summary>
        private void MarcarRadioBoxCorrespondente()
        {
            if (MetaCampanha.Tipo == TipoMetaCampanha.LucroBruto)
            {
                foreach (var control in CalculoLucroBrutoGroupControl.Controls)
                {
                    if (((RadioButton)control).Name.StartsWith(MetaCampanha.TipoCalculoLucroBruto.ToString()))
                    {
                        ((RadioButton)control).Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// MetaCampanha must be assigned before anything else, because the radio sync and the
        /// goal-type handler read it. The branch can be changed only for an unsaved goal: an Id of
        /// 0 enables the picker, and an Id of 15 locks it. Binding values are pushed last.
        /// </summary>
        public void CarregarMetaCampanha(MetaCampanhaViewModel metaCampanhaViewModel)
        {
            MetaCampanha = metaCampanhaViewModel;
            MarcarRadioBoxCorrespondente();
            TipoAgrupamentoLookUpEditCustom.Enabled = !MetaCampanha.Itens.Any();
            FilialSearchButtonEditCustom.Enabled = MetaCampanha.Id <= 0;
            BindingService.Load(MetaCampanha);
        }

        public void CarregarDadosFilial(FilialViewModel filial)
        {
            // Stores the full selection for callers, while the picker shows only its id and trade
            // name.
            FilialSelecionada = filial;
            FilialSearchButtonEditCustom.Id = filial.Id;
            FilialSearchButtonEditCustom.Value = filial.NomeFantasia;
        }

        public void LimparDadosFilial()
        {
            // Resets the picker to id 0 and an empty name, the same state the designer starts it
            // in.
            FilialSelecionada = null;
            FilialSearchButtonEditCustom.Id = 0;
            FilialSearchButtonEditCustom.Value = "";
        }

        /// <summary>
        /// Only the employees grid shows a loading panel. The other grids stay usable while a
        /// response is pending.
        /// </summary>
        public void AguardandoResposta(bool estaAguardandoResposta)
        {
            if (estaAguardandoResposta)
            {
                FuncionariosGridView.ShowLoadingPanel();
                return;
            }

            FuncionariosGridView.HideLoadingPanel();
        }

        public void RefreshDataSource()
        {
            // Refreshes only the tiers grid, for example after a tier in Faixas changes; the
            // records and employees grids are not touched here.
            MetasGridControl.RefreshDataSource();
        }

        public void MetaFinalTextEditCustomFocus()
        {
            // Lets callers return the user to the end-value editor, for example after rejecting a
            // tier.
            MetaFinalTextEditCustom.Focus();
        }

        public void MetaInicialTextEditCustomFocus()
        {
            MetaInicialTextEditCustom.Focus();
        }
    }
}
