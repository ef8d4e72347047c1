// Part of the DevExpress stand-in: a captioned group of controls, on GroupBox.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, ISupportInitialize
    {
        string caption = "";
        bool showCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceApplier.Bind(Appearance, this);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Only held; the GroupBox border does not follow it as a DevExpress GroupControl's does.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? ""; base.Text = showCaption ? caption : ""; }
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : ""; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
