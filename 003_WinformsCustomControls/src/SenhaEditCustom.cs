/*
 * A TextEditCustom that hides typed characters with the system password character and can flip
 * that on demand; it keeps its base class's layout and minimum-length handling.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    /// <summary>
    /// Calling TogglePasswordVisibility twice restores masking; the instance method is chosen over
    /// the ICustomControl extension of the same name.
    /// </summary>
    public class SenhaEditCustom : TextEditCustom, ICustomControl
    {
        public SenhaEditCustom()
        {
            BorderStyle = BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(SenhaEditCustom);

            // Enabling System Password Char
            this.Properties.UseSystemPasswordChar = true;


            this.SetDefaultFont();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }
   
        // Method to manually toggle password visibility
        public void TogglePasswordVisibility()
        {
            // Toggling the visibility of the password
            this.Properties.UseSystemPasswordChar = !this.Properties.UseSystemPasswordChar;
        }

    }
}
