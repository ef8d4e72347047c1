// Part of the DevExpress stand-in: an editor's buttons; the default button gives way to the first ones added.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        void ButtonChanged(object sender, EventArgs e) { CollectionChanged?.Invoke(this, EventArgs.Empty); }

        protected override void InsertItem(int index, EditorButton item)
        {
            if (!item.IsDefaultButton && Count == 1 && this[0].IsDefaultButton) { RemoveItem(0); index = 0; }
            item.Changed += ButtonChanged;
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index) { this[index].Changed -= ButtonChanged; base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (EditorButton b in this) b.Changed -= ButtonChanged; base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, EditorButton item) { this[index].Changed -= ButtonChanged; item.Changed += ButtonChanged; base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}
