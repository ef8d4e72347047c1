// Part of the DevExpress stand-in: a bar's options (MinHeight is used; the rest are held).
namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public int MinHeight { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }
}
