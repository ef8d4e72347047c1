/*
 * Sample program for the custom control library. It builds one window holding a two-column table,
 * with a caption label beside each control, and runs it. A few controls are wired up to show their
 * behavior: a button toggles password visibility, the search control fills in a fixed Id and text
 * when its button is pressed, and "Ler valores" prints the current EditValue of the Telefone,
 * Celular, Moeda and lookup editors into a label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Winforms.CustomControls;

namespace Winforms.CustomControls.Exemplo
{
    // Exemplo da biblioteca: um formulário com cada controle.
    internal static class Program
    {
        private enum Situacao
        {
            [Description("Ativa")] Ativa = 1,
            [Description("Inativa")] Inativa = 2
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread, for example for common
        /// dialogs and the clipboard.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();

            var senha = new SenhaEditCustom();
            var mostrarSenha = new Button { Text = "Mostrar senha" };
            mostrarSenha.Click += (s, e) => senha.TogglePasswordVisibility();

            var combo = new ComboBoxEditCustom();
            combo.Properties.Items.AddRange(new object[] { "Mensal", "Semanal" });

            var lookUp = new LookUpEditCustom();
            lookUp.AddEnum(typeof(Situacao));

            var pesquisa = new SearchButtonEditCustom { Label = "Filial", CanClear = true, ShowId = true, Height = 42 };
            // Stands in for a real search by setting Id 1 and the text "Matriz". This shows how a
            // caller fills the control after a lookup.
            pesquisa.SearchButomClickEvent += (s, e) => { pesquisa.Id = 1; pesquisa.Value = "Matriz"; };

            var valores = new Label { AutoSize = true };
            var ler = new Button { Text = "Ler valores" };
            var telefone = new TelefoneEditCustom();
            var celular = new CelularEditCustom();
            var moeda = new MoedaEditCustom();
            // The values are read at click time, so the label shows what each editor holds at that
            // moment.
            ler.Click += (s, e) => valores.Text = $"Telefone: {telefone.EditValue}  Celular: {celular.EditValue}  Moeda: {moeda.EditValue}  Situação: {lookUp.EditValue}";

            var painel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            // Every control gets width 260 and a caption before it. The panel has two columns and
            // fills them left to right, so each caption lands in the first column and its control
            // in the second. An empty caption keeps that pairing for the lone buttons.
            void Adicionar(string texto, Control controle)
            {
                controle.Width = 260;
                painel.Controls.Add(new Label { Text = texto, AutoSize = true, Anchor = AnchorStyles.Left });
                painel.Controls.Add(controle);
            }

            Adicionar("Texto (mínimo 3)", new TextEditCustom { MinLength = 3 });
            Adicionar("Botão (mínimo 3)", new ButtonEditCustom { MinLength = 3 });
            Adicionar("Telefone", telefone);
            Adicionar("Celular", celular);
            Adicionar("Moeda", moeda);
            Adicionar("Número", new NumericTextEditCustom());
            Adicionar("Senha", senha);
            Adicionar("", mostrarSenha);
            Adicionar("Combo", combo);
            Adicionar("Situação", lookUp);
            Adicionar("Data", new DateEditCustom());
            Adicionar("Data e hora", new DateTimeEditCustom());
            Adicionar("Pesquisa", pesquisa);
            Adicionar("", ler);
            // The result label is added without a caption and then spans both columns, so its long
            // text is not squeezed into one column.
            painel.Controls.Add(valores);
            painel.SetColumnSpan(valores, 2);

            var form = new Form { Text = "Winforms.CustomControls", Width = 520, Height = 640 };
            form.Controls.Add(painel);
            Application.Run(form);
        }
    }
}
