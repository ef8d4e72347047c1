/*
 * Contract for form data binding. It extends IEditableObject with its BeginEdit, EndEdit and
 * CancelEdit, and adds Init with a BindingSource and context, Load, AddBinding per control
 * property, and change tracking.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GestaoMetas.Services
{
    public interface IBindingService : IEditableObject
    {
        event EventHandler PropertyChangedEvent;
        bool IsChanged();
        void Init(BindingSource bindingSource, BindingContext context);
        void Load<T>(T objeto);
        void AddBinding(Control control, string propertyName, string dataMember);
    }
}
