/*
 * A WinForms control that hosts one ButtonEditCustom filling its whole area, with a Plus button
 * followed by a Search button.
 */
using DevExpress.XtraEditors.Controls;
using Winforms.CustomControls;

namespace GestaoMetas.Controls
{
    public class PesquisaControl : System.Windows.Forms.Control
    {
        private ButtonEditCustom _editCustom;

        public PesquisaControl()
        {
            _editCustom = new ButtonEditCustom();
            _editCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            _editCustom.Properties.AutoHeight = true;
            _editCustom.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                                                                     | System.Windows.Forms.AnchorStyles.Left) 
                                                                         | System.Windows.Forms.AnchorStyles.Right);

            // Removing the editor's default buttons first leaves exactly the two added below, so
            // index 0 is Plus and index 1 is Search for any handler that tells clicks apart by
            // button index.
            _editCustom.Properties.Buttons.Clear();

            _editCustom.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Plus),
                new EditorButton(ButtonPredefines.Search)}
            );

            this.Controls.Add(_editCustom);
        }

        protected override void InitLayout()
        {
            base.InitLayout();
        }
    }
}
