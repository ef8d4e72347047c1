// Part of the DevExpress stand-in: enums of DevExpress.XtraEditors.Controls.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Delete, Search, Clear, Combo, DropDown, Ellipsis, SpinUp, SpinDown, SpinLeft, SpinRight }
}
