/*
 * Modal editor for the payment settings of one MetaCampanhaFaixaViewModel. Editar copies the given
 * item and fills two type/value pairs, the main payment and the bonus. Salvar writes the edited
 * values into that copy, exposed through Faixa, and closes with OK. Types are limited to
 * Percentual or Valor, or to Valor alone when only fixed values are allowed. Each type combo
 * relabels its value field whenever it changes.
 */
using GestaoMetas.Models.Definicao.Campanha;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Campanha
{
    public partial class EditarPagamentoFaixaCampanhaView : DevExpress.XtraEditors.XtraForm, IEditarPagamentoFaixaCampanhaView
    {
        /// <summary>
        /// These strings are both the combo items and the text stored in TipoPagamento and
        /// BonusTipoPagamento on save.
        /// </summary>
        private const string Percentual = "Percentual";
        private const string Valor = "Valor";

        /// <summary>
        /// Faixa is null before Editar runs and when Editar receives null; otherwise it is a new
        /// object, never the caller's instance.
        /// </summary>
        public MetaCampanhaFaixaViewModel Faixa { get; private set; }

        public EditarPagamentoFaixaCampanhaView()
        {
            InitializeComponent();
            // The handlers are subscribed before Editar assigns the combos, so loading values also
            // refreshes both labels.
            TipoPagamentoComboBoxEditCustom.EditValueChanged += (s, e) => AtualizarRotuloValor(TipoPagamentoComboBoxEditCustom, ValorPagamentoLayoutControlItem);
            TipoPagamentoBonusComboBoxEditCustom.EditValueChanged += (s, e) => AtualizarRotuloValor(TipoPagamentoBonusComboBoxEditCustom, ValorBonusLayoutControlItem);
            SalvarSimpleButton.Click += SalvarSimpleButton_Click;
            CancelarSimpleButton.Click += (s, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
        }

        // Edita uma cópia: o presenter só leva os valores para a faixa da meta quando o diálogo volta OK.
        public void Editar(MetaCampanhaFaixaViewModel faixa, bool somenteValorFixo)
        {
            // Only these six fields are copied; any other property of the original is left at its
            // default in Faixa.
            Faixa = faixa == null ? null : new MetaCampanhaFaixaViewModel
            {
                Inicio = faixa.Inicio,
                Termino = faixa.Termino,
                TipoPagamento = faixa.TipoPagamento,
                ValorPagamento = faixa.ValorPagamento,
                BonusTipoPagamento = faixa.BonusTipoPagamento,
                BonusValorPagamento = faixa.BonusValorPagamento
            };

            // Items are rebuilt on every call, so a reused dialog offers the right choices when
            // somenteValorFixo changes.
            CarregarTiposPagamento(TipoPagamentoComboBoxEditCustom, somenteValorFixo);
            CarregarTiposPagamento(TipoPagamentoBonusComboBoxEditCustom, somenteValorFixo);

            // For example, Inicio 1000 and Termino 2500.5 show as 1,000.00 and 2,500.50, with
            // separators from the current culture.
            FaixaLabelControl.Text = Faixa == null ? "Nenhuma faixa selecionada" : $"Faixa: {Faixa.Inicio:n2} até {Faixa.Termino:n2}";
            TipoPagamentoComboBoxEditCustom.EditValue = TipoValido(Faixa?.TipoPagamento, somenteValorFixo);
            ValorPagamentoTextEditCustom.EditValue = Faixa?.ValorPagamento ?? 0m;
            TipoPagamentoBonusComboBoxEditCustom.EditValue = TipoValido(Faixa?.BonusTipoPagamento, somenteValorFixo);
            ValorBonusTextEditCustom.EditValue = Faixa?.BonusValorPagamento ?? 0m;
            // Without an item Salvar is disabled, and SalvarSimpleButton_Click also returns early
            // as a second guard.
            SalvarSimpleButton.Enabled = Faixa != null;
        }

        private void SalvarSimpleButton_Click(object sender, EventArgs e)
        {
            if (Faixa == null)
                return;

            // An empty combo stores null as the type.
            Faixa.TipoPagamento = TipoPagamentoComboBoxEditCustom.EditValue?.ToString();
            Faixa.ValorPagamento = ParaDecimal(ValorPagamentoTextEditCustom.EditValue);
            Faixa.BonusTipoPagamento = TipoPagamentoBonusComboBoxEditCustom.EditValue?.ToString();
            Faixa.BonusValorPagamento = ParaDecimal(ValorBonusTextEditCustom.EditValue);
            DialogResult = DialogResult.OK;
            Close();
        }

        private static void CarregarTiposPagamento(DevExpress.XtraEditors.ComboBoxEdit comboBox, bool somenteValorFixo)
        {
            comboBox.Properties.Items.Clear();
            if (!somenteValorFixo)
                comboBox.Properties.Items.Add(Percentual);
            comboBox.Properties.Items.Add(Valor);
        }

        /// <summary>
        /// Normalizes a stored type. It is forced to Valor when only fixed values are allowed.
        /// Otherwise, Valor in any letter case stays Valor, and anything else, including null,
        /// becomes Percentual: "valor" gives Valor, "Fixo" gives Percentual.
        /// </summary>
        private static string TipoValido(string tipo, bool somenteValorFixo)
        {
            if (somenteValorFixo)
                return Valor;
            return string.Equals(tipo, Valor, StringComparison.InvariantCultureIgnoreCase) ? Valor : Percentual;
        }

        private static void AtualizarRotuloValor(DevExpress.XtraEditors.ComboBoxEdit comboBox, DevExpress.XtraLayout.LayoutControlItem item)
        {
            // Matching ignores case; anything but Percentual, including an empty combo, gets the
            // "Valor R$" label.
            item.Text = string.Equals(comboBox.EditValue?.ToString(), Percentual, StringComparison.InvariantCultureIgnoreCase) ? "Percentual %" : "Valor R$";
        }

        /// <summary>
        /// Converts an editor value to decimal without throwing: null, DBNull, unparsable text and
        /// failed conversions all give 0. Text is parsed in the current culture, so under a
        /// comma-decimal culture "12,5" reads as 12.5.
        /// </summary>
        private static decimal ParaDecimal(object valor)
        {
            if (valor == null || valor is DBNull)
                return 0m;

            if (valor is string texto)
                return decimal.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out var resultado) ? resultado : 0m;

            try
            {
                return Convert.ToDecimal(valor, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return 0m;
            }
        }
    }
}
