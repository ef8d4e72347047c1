// Part of the DevExpress stand-in: which appearance settings are in use.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useFont, useBackColor, useForeColor, useBorderColor, useTextOptions;
        public AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }
}
