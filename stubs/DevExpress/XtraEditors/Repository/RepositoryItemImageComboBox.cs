// Part of the DevExpress stand-in: a combo box of ImageComboBoxItem (shows Description, holds Value).
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }

        public override string GetDisplayText(object editValue)
        {
            foreach (object o in Items)
            {
                ImageComboBoxItem i = o as ImageComboBoxItem;
                if (i != null && Equals(i.Value, editValue)) return i.Description;
            }
            return base.GetDisplayText(editValue);
        }
    }
}
