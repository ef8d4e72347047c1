// Part of the DevExpress stand-in: a push button, on Button.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceApplier.Bind(Appearance, this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Held only; DevExpress fits the button width to its content.
        /// </summary>
        public bool AutoWidthInLayoutControl { get; set; }
    }
}
