// Part of the DevExpress stand-in: the settings of a TextEdit (mask, password, advanced-mode label).
using DevExpress.Data.Mask.Internal;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool useMaskAsDisplayFormat, useSystemPasswordChar;
        DefaultBoolean useAdvancedMode = DefaultBoolean.Default;

        public RepositoryItemTextEdit()
        {
            MaskSettings = new MaskSettings();
            MaskSettings.Changed += (s, e) => OnPropertiesChanged();
            Mask = new MaskProperties(this);
            AdvancedModeOptions = new TextEditAdvancedModeOptions(OnPropertiesChanged);
        }

        public MaskSettings MaskSettings { get; }
        public MaskProperties Mask { get; }
        public TextEditAdvancedModeOptions AdvancedModeOptions { get; }
        public bool BeepOnError { get; set; }

        public bool UseMaskAsDisplayFormat { get { return useMaskAsDisplayFormat; } set { useMaskAsDisplayFormat = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public DefaultBoolean UseAdvancedMode { get { return useAdvancedMode; } set { useAdvancedMode = value; OnPropertiesChanged(); } }

        /// <summary>A new editor working with these settings.</summary>
        public virtual TextEdit CreateEditor() { return Attach(new TextEdit()); }

        protected TextEdit Attach(TextEdit edit) { edit.SetProperties(this); return edit; }
    }
}
