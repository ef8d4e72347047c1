// Part of the DevExpress stand-in: text alignment of an appearance.
namespace DevExpress.Utils
{
    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        public TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
    }
}
