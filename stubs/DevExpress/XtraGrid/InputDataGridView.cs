// Part of the DevExpress stand-in: a DataGridView that tells whether its current cell moves by the user's mouse or keys.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal class InputDataGridView : DataGridView
    {
        int input;

        /// <summary>True while a mouse press or key is being handled, or when the grid has the focus.</summary>
        public bool ByUser { get { return input > 0 || ContainsFocus; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            input++;
            try { base.OnMouseDown(e); } finally { input--; }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            input++;
            try { return base.ProcessDataGridViewKey(e); } finally { input--; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            input++;
            try { return base.ProcessDialogKey(keyData); } finally { input--; }
        }
    }
}
