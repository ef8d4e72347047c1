// Part of the DevExpress stand-in: the older mask settings (Properties.Mask), kept in the editor's MaskSettings.
using DevExpress.Data.Mask;
using DevExpress.Data.Mask.Internal;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        readonly RepositoryItemTextEdit owner;
        public MaskProperties(RepositoryItemTextEdit owner) { this.owner = owner; }

        MaskSettings Settings { get { return owner.MaskSettings; } }

        /// <summary>
        /// Only Numeric and Simple are kept; other DevExpress mask types, such as DateTime or
        /// RegEx, read back as None.
        /// </summary>
        public MaskType MaskType
        {
            get
            {
                System.Type t = Settings.MaskManagerType;
                return t == typeof(NumericMaskManager) ? MaskType.Numeric : t == typeof(SimpleMaskManager) ? MaskType.Simple : MaskType.None;
            }
            set { Settings.MaskManagerType = value == MaskType.Numeric ? typeof(NumericMaskManager) : value == MaskType.Simple ? typeof(SimpleMaskManager) : null; }
        }

        public string EditMask { get { return Settings.MaskExpression; } set { Settings.MaskExpression = value; } }
        public bool UseMaskAsDisplayFormat { get { return owner.UseMaskAsDisplayFormat; } set { owner.UseMaskAsDisplayFormat = value; } }
    }
}
