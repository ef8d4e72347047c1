// Part of the DevExpress stand-in: event args and handlers of DXValidationProvider.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control invalidControl, string errorText, ErrorType errorType) { InvalidControl = invalidControl; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control validControl) { ValidControl = validControl; }
        public Control ValidControl { get; }
    }
}
