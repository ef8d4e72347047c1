// Part of the DevExpress stand-in: a button inside an editor (drop-down, search, plus...).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool visible = true, enabled = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>Raised when a setting that changes how the editor shows the button changes.</summary>
        public event EventHandler Changed;

        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public object Tag { get; set; }
        public int Width { get; set; } = -1;
        public bool IsDefaultButton { get; set; }
    }
}
