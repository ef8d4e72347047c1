/*
 * Shows a caption label above a button editor whose text can't be typed, with a search button and
 * a clear button that stays hidden until CanClear is set. A search click raises
 * SearchButomClickEvent. A clear click raises ClearButtonClickEvent, then calls Clear if
 * ClearValue is still true once the handlers have run. Setting Id, Value or ShowId rebuilds the
 * shown text through AtualizarTexto.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace Winforms.CustomControls
{
    public class SearchButtonEditCustom : UserControl
    {
        private readonly Label _label;
        private readonly ButtonEditCustom _buttonEdit;
        private readonly EditorButton _limparButton;
        private int _id;
        private string _value = "";
        private bool _showId;

        public event EventHandler SearchButomClickEvent;
        public event EventHandler ClearButtonClickEvent;

        public SearchButtonEditCustom()
        {
            _label = new Label { Dock = DockStyle.Top, AutoSize = true };
            _buttonEdit = new ButtonEditCustom { Dock = DockStyle.Fill };
            _buttonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Drops the editor's default button so that search and clear are the only buttons.
            _buttonEdit.Properties.Buttons.Clear();
            _limparButton = new EditorButton(ButtonPredefines.Clear) { Visible = false };
            _buttonEdit.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Search), _limparButton });
            _buttonEdit.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Search)
                {
                    SearchButomClickEvent?.Invoke(this, EventArgs.Empty);
                    return;
                }

                // Any button that is not Search is the clear button, the only other one added.
                var args = new ClearButtonClickEventArgs();
                ClearButtonClickEvent?.Invoke(this, args);
                if (args.ClearValue)
                {
                    Clear();
                }
            };

            // The Fill editor is added before the Top label because docking lays out the
            // last-added control first. The label takes the top strip and the editor fills what is
            // left.
            Controls.Add(_buttonEdit);
            Controls.Add(_label);
        }

        public AppearanceObject Appearance => _buttonEdit.Properties.Appearance;

        public string Label
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public int Id
        {
            get => _id;
            set { _id = value; AtualizarTexto(); }
        }

        public string Value
        {
            get => _value;
            set { _value = value ?? ""; AtualizarTexto(); }
        }

        public bool ShowId
        {
            get => _showId;
            set { _showId = value; AtualizarTexto(); }
        }

        public bool CanClear
        {
            get => _limparButton.Visible;
            set => _limparButton.Visible = value;
        }

        public bool ReadOnly
        {
            get => _buttonEdit.Properties.ReadOnly;
            set => _buttonEdit.Properties.ReadOnly = value;
        }

        public void Clear()
        {
            // Sets the field directly so the text is rebuilt once, by the Value setter.
            _id = 0;
            Value = "";
        }

        private void AtualizarTexto()
        {
            // With ShowId true, Id 12 and Value "Ana", the text is "12 - Ana". An Id of 0 or less
            // shows only "Ana".
            _buttonEdit.Text = ShowId && Id > 0 ? $"{Id} - {Value}" : Value;
        }
    }
}
