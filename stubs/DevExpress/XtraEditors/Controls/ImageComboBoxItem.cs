// Part of the DevExpress stand-in: an item of an image combo box (text, value, image index).
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString() { return Description; }
    }
}
