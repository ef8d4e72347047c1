// Part of the DevExpress stand-in: what an XtraInputBox asks (caption, prompt, editor, default answer).
namespace DevExpress.XtraEditors
{
    public class XtraInputBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Prompt { get; set; } = "";
        /// <summary>The editor the answer is typed in; a TextEdit when not set.</summary>
        public TextEdit Editor { get; set; }
        public object DefaultResponse { get; set; }
        /// <summary>0 = OK, 1 = Cancel: the button that Enter presses.</summary>
        public int DefaultButtonIndex { get; set; }
    }
}
