/*
 * Two helpers that act on every binding of a BindingManagerBase. The first sets
 * DataSourceUpdateMode.Never so edits stay in the controls; the second calls WriteValue to push
 * them into the data source on demand. Both throw ArgumentNullException for a null manager.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace GestaoMetas.Extensions
{
    public static class DataBindingUtils
    {
        public static void SuspendTwoWayBinding(BindingManagerBase bindingManager)
        {
            if (bindingManager == null)
                throw new ArgumentNullException(nameof(bindingManager));

            foreach (Binding binding in bindingManager.Bindings)
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
        }

        public static void UpdateDataBoundObject(BindingManagerBase bindingManager)
        {
            if (bindingManager == null)
                throw new ArgumentNullException(nameof(bindingManager));

            foreach (Binding binding in bindingManager.Bindings)
                binding.WriteValue();
        }
    }
}
