// Part of the DevExpress stand-in: a numeric editor with up/down (button halves, arrow keys); EditValue is a decimal.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override bool SpinButtons { get { return true; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>
        /// Each step moves the value by exactly 1, whereas DevExpress steps by
        /// Properties.Increment.
        /// </summary>
        protected override void Step(int delta) { if (!Properties.ReadOnly) Value -= delta; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { e.Handled = true; Step(e.KeyCode == Keys.Down ? 1 : -1); }
        }

        protected override void OnEditorButtonClick(EditorButton button, Rectangle bounds, Point location)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown)
                Step(location.Y < bounds.Y + bounds.Height / 2 ? -1 : 1);
            else base.OnEditorButtonClick(button, bounds, location);
        }
    }
}
