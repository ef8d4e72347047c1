/*
 * Checks custom editors from Winforms.CustomControls one at a time. Each test builds a control,
 * places it on a shown Form through NoFormulario, sets its text or value inside Ui.Executar, and
 * reads back the text, the EditValue or a property.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GestaoMetas.Tests.Infra;
using Winforms.CustomControls;
using Winforms.CustomControls.Extensions;
using Xunit;

namespace GestaoMetas.Tests.Controles
{
    public class ControlesTests
    {
        /// <summary>
        /// Its Description attributes supply the texts the lookup lists, so typing "Inativa" must
        /// give back Situacao.Inativa.
        /// </summary>
        private enum Situacao
        {
            [Description("Ativa")] Ativa = 1,
            [Description("Inativa")] Inativa = 2
        }

        /// <summary>
        /// Showing the form gives the control a handle, which focus and formatting need. Passing
        /// the same form to several calls puts the controls together, so focus can move between
        /// them.
        /// </summary>
        private static T NoFormulario<T>(T controle, Form form = null) where T : Control
        {
            form = form ?? new Form();
            form.Controls.Add(controle);
            form.Show();
            return controle;
        }

        /// <summary>
        /// Raw digits are typed in, and the masked text is shown while EditValue keeps only the
        /// digits. Clearing the text must give a null EditValue, not an empty string.
        /// </summary>
        [Theory]
        [InlineData(typeof(TelefoneEditCustom), "1133334444", "(11) 3333 4444")]
        [InlineData(typeof(CelularEditCustom), "11988887777", "(11) 98888 7777")]
        public void TelefoneECelularMostramAMascaraEDevolvemOsDigitos(Type tipo, string digitos, string exibido)
        {
            Ui.Executar(() =>
            {
                var edit = NoFormulario((TextEdit)Activator.CreateInstance(tipo));

                edit.Text = digitos;

                Assert.Equal(exibido, edit.Text);
                Assert.Equal(digitos, edit.EditValue);

                edit.Text = "";

                Assert.Null(edit.EditValue);
            });
        }

        [Fact]
        public void MoedaMostraOValorEmReais()
        {
            Ui.Executar(() =>
            {
                var form = new Form();
                // The TextBox takes the focus, so the currency editor is read while it is not
                // being edited.
                NoFormulario(new TextBox(), form).Focus();
                var moeda = NoFormulario(new MoedaEditCustom(), form);

                moeda.EditValue = 1234.56m;

                // The expected text uses the "c2" format of the thread's culture, so the test
                // follows whatever culture it runs under.
                Assert.Equal(1234.56m.ToString("c2"), moeda.Text);
                Assert.Equal(1234.56m, Convert.ToDecimal(moeda.EditValue));
            });
        }

        [Fact]
        public void NumeroAceitaSoDigitos()
        {
            Ui.Executar(() =>
            {
                var numero = NoFormulario(new NumericTextEditCustom());

                // The letters are dropped and the digits kept in order: "42abc7" becomes 427.
                numero.Text = "42abc7";

                Assert.Equal(427m, Convert.ToDecimal(numero.EditValue));
            });
        }

        [Fact]
        public void SenhaFicaEscondidaAteAlternar()
        {
            Ui.Executar(() =>
            {
                var senha = NoFormulario(new SenhaEditCustom());
                Assert.True(senha.Properties.UseSystemPasswordChar);

                senha.TogglePasswordVisibility();

                Assert.False(senha.Properties.UseSystemPasswordChar);
            });
        }

        /// <summary>
        /// With MinLength 3, "ab" (2 characters) must get the red border, while "abc" keeps the
        /// normal border color (0, 96, 169).
        /// </summary>
        [Theory]
        [InlineData("ab", true)]
        [InlineData("abc", false)]
        public void TextoCurtoDemaisFicaComBordaDeErroAoPerderOFoco(string texto, bool erro)
        {
            Ui.Executar(() =>
            {
                var form = new Form();
                var outro = NoFormulario(new TextBox(), form);
                var edit = NoFormulario(new TextEditCustom { MinLength = 3 }, form);
                // The form is activated and the editor focused before typing. Focus then moves to
                // the TextBox and DoEvents processes the leave, which is when the border is set.
                form.Activate();
                edit.Focus();

                edit.Text = texto;
                outro.Focus();
                Application.DoEvents();

                Assert.Equal(erro ? Color.Red : Color.FromArgb(0, 96, 169), edit.Properties.Appearance.BorderColor);
            });
        }

        [Fact]
        public void LookUpListaAsDescricoesDoEnumEDevolveOValor()
        {
            Ui.Executar(() =>
            {
                var lookUp = NoFormulario(new LookUpEditCustom());

                lookUp.AddEnum(typeof(Situacao));
                lookUp.Text = "Inativa";

                Assert.Equal(Situacao.Inativa, lookUp.EditValue);
            });
        }

        [Fact]
        public void ComboNaoAceitaTextoLivre()
        {
            Ui.Executar(() =>
            {
                var combo = NoFormulario(new ComboBoxEditCustom());

                // DisableTextEditor means the user can only pick from the list, never type free
                // text.
                Assert.Equal(DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor, combo.Properties.TextEditStyle);
            });
        }
    }
}
