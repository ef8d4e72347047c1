// Part of the DevExpress stand-in: one part of an accordion element's header (held only).
namespace DevExpress.XtraBars.Navigation
{
    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Default) { }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { Type = type; Alignment = alignment; }

        public HeaderElementType Type { get; set; }
        public HeaderElementAlignment Alignment { get; set; }
    }
}
