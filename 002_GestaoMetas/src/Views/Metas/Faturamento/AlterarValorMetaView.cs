/*
 * Modal dialog for changing a value, where the current value, the new value and the percentage are
 * shown together. User edits to the percentage or to the new value raise AlterouPercentualEvent or
 * AlterouValorEvent. A handler can then write the other figure back through the properties without
 * triggering another event, because writes made through the properties are muted. The buttons only
 * raise events, and the form closes when Salvar() or Cancelar() is called.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class AlterarValorMetaView : DevExpress.XtraEditors.XtraForm, IAlterarValorMetaView
    {
        /// <summary>
        /// This flag is true only while AtualizarValor is writing, so the EditValueChanged handlers
        /// can tell writes made in code from user edits.
        /// </summary>
        private bool _atualizandoValores;

        public event EventHandler SalvarEvent;
        public event EventHandler CancelarEvent;
        public event EventHandler AlterouPercentualEvent;
        public event EventHandler AlterouValorEvent;

        public decimal ValorAtual
        {
            // The getters never throw: an empty or unreadable editor reads as 0.
            get => ParaDecimal(ValorAtualMoedaEditCustom.EditValue);
            set => AtualizarValor(ValorAtualMoedaEditCustom, value);
        }

        public decimal ValorNovo
        {
            get => ParaDecimal(ValorNovoMoedaEditCustom.EditValue);
            set => AtualizarValor(ValorNovoMoedaEditCustom, value);
        }

        public decimal Percentual
        {
            get => ParaDecimal(PercentualTextEditCustom.EditValue);
            set => AtualizarValor(PercentualTextEditCustom, value);
        }

        public bool PermiteAlterarPercentual
        {
            get => PercentualTextEditCustom.Enabled;
            set => PercentualTextEditCustom.Enabled = value;
        }

        public AlterarValorMetaView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            SalvarSimpleButton.Click += (s, e) => SalvarEvent?.Invoke(s, e);
            CancelarSimpleButton.Click += (s, e) => CancelarEvent?.Invoke(s, e);
            PercentualTextEditCustom.EditValueChanged += (s, e) =>
            {
                if (!_atualizandoValores)
                    AlterouPercentualEvent?.Invoke(s, e);
            };
            ValorNovoMoedaEditCustom.EditValueChanged += (s, e) =>
            {
                if (!_atualizandoValores)
                    AlterouValorEvent?.Invoke(s, e);
            };
            Shown += (s, e) => ValorNovoMoedaEditCustom.Focus();
        }

        // Valores escritos pelo presenter não disparam os eventos de alteração (evita o vai e volta valor <-> percentual).
        private void AtualizarValor(DevExpress.XtraEditors.TextEdit editor, decimal valor)
        {
            // The finally clears the flag even if setting EditValue throws, so later user edits
            // keep raising events.
            _atualizandoValores = true;
            try
            {
                editor.EditValue = valor;
            }
            finally
            {
                _atualizandoValores = false;
            }
        }

        /// <summary>
        /// Lenient conversion: null, DBNull, unparsable text or a failed conversion gives 0, and
        /// text is parsed in the current culture.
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

        /// <summary>
        /// The Salvar button only raises SalvarEvent; the form closes with OK only when this method
        /// is called.
        /// </summary>
        public void Salvar()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public void Cancelar()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
