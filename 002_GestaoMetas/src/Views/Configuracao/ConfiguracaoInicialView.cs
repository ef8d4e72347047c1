/*
 * Activation form that collects a contract key and a CNPJ. It exposes the key trimmed and the CNPJ
 * as digits only, and it raises events when Ativar is clicked or the form is closing.
 */
using DevExpress.Data.Mask.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.Linq;

namespace GestaoMetas.Views.Configuracao
{
    public partial class ConfiguracaoInicialView : XtraForm, IConfiguracaoInicialView
    {
        public event EventHandler AtivarClickEvent;
        public event EventHandler FechandoFormularioEvent;

        public string ChaveContrato => (ChaveContratoTextEditCustom.Text ?? "").Trim();

        /// <summary>
        /// Keeps digits only, so "12.345.678/0001-90" becomes "12345678000190" whether or not mask
        /// literals appear in Text.
        /// </summary>
        public string CnpjContratante => new string((CnpjTextEditCustom.Text ?? "").Where(char.IsDigit).ToArray());

        public ConfiguracaoInicialView()
        {
            InitializeComponent();

            // Because SaveLiterals is false, the mask's punctuation stays out of the stored value.
            // Because AllowBlankInput is true, the field may be left empty.
            CnpjTextEditCustom.Properties.MaskSettings.Configure<MaskSettings<MaskType>.Simple>(settings =>
            {
                settings.MaskExpression = "00.000.000/0000-00";
                settings.SaveLiterals = false;
                settings.AllowBlankInput = true;
            });
            CnpjTextEditCustom.Properties.UseMaskAsDisplayFormat = true;

            AtivarSimpleButton.Click += (s, e) => AtivarClickEvent?.Invoke(this, e);
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(this, e);
        }
    }
}
