// Part of the DevExpress stand-in: a form's icon settings.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form form;
        Image image;
        public FormIconOptions(Form form) { this.form = form; }

        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }

        /// <summary>The form's icon as an image; set, it becomes the form's Icon.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Bitmap b = value as Bitmap;
                if (b == null) return;
                form.Icon = Icon.FromHandle(b.GetHicon());
            }
        }
    }
}
