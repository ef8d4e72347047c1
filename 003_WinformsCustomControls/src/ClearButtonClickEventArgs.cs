/*
 * Event data whose settable ClearValue flag starts as true.
 */
using System;

namespace Winforms.CustomControls
{
    public class ClearButtonClickEventArgs : EventArgs
    {
        public bool ClearValue { get; set; } = true;
    }
}
