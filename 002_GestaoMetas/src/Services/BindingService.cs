/*
 * Binds one edit model to WinForms controls through a BindingSource and wraps it in an editable
 * adapter for begin, end and cancel. Load creates the adapter, puts its original object in the
 * binding source and starts the edit. For models derived from EditModelBase, Load also relays
 * property changes of the model, of its binding-list properties and of their items into the single
 * PropertyChangedEvent. Init or AddBindingContext must supply a BindingContext before Load,
 * because starting an edit reads the control bindings through that context.
 */
using GestaoMetas.Adapters;
using GestaoMetas.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Services
{
    public class BindingService : IBindingService, IEditableObject
    {
        /// <summary>
        /// Starts as an empty source and is replaced by Init; AddBinding ties controls to whichever
        /// source is current when it is called.
        /// </summary>
        private BindingSource _bindingSource;
        private IEditableAdapter _editAdapter;
        private BindingContext _context;

        /// <summary>
        /// Raised for changes in the loaded model, its lists and their items; the sender is
        /// whichever object or list changed.
        /// </summary>
        public event EventHandler PropertyChangedEvent;

        public BindingService()
        {
            _bindingSource = new BindingSource();
        }

        public void Init(BindingSource bindingSource, BindingContext context)
        {
            _bindingSource = bindingSource;
            _context = context;
        }

        public void AddBindingContext(BindingContext context)
        {
            _context = context;
        }

        private void DesabilitarEdicoes()
        {
            _context[_bindingSource].Bindings.Cast<Binding>().ToList().ForEach(b =>
                b.DataSourceUpdateMode = DataSourceUpdateMode.Never);
        }

        private void HabilitarEdicoes()
        {
            _context[_bindingSource].Bindings.Cast<Binding>().ToList().ForEach(b =>
                b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Does nothing until Load has created an adapter. The binding modes pass through Never and
        /// end as OnPropertyChanged, so after this call every control writes back to the source as
        /// its property changes, and then the adapter starts its own edit.
        /// </summary>
        public void BeginEdit()
        {
            if (_editAdapter == null)
                return;

            DesabilitarEdicoes();
            HabilitarEdicoes();
            _editAdapter.BeginEdit();
        }

        public void EndEdit()
        {
            if (_editAdapter == null)
                return;

            _editAdapter.EndEdit();
        }

        public void CancelEdit()
        {
            if (_editAdapter == null)
                return;

            _editAdapter.CancelEdit();
        }

        public void Load<T>(T objeto)
        {
            _editAdapter = new EditableAdapter<T>(objeto);
            // The source shows the adapter's OriginalObject, so the bound controls edit that
            // object.
            _bindingSource.DataSource = _editAdapter.OriginalObject;
            BeginEdit();
            if (objeto is EditModelBase)
            {
                (objeto as EditModelBase).PropertyChanged += (s, e) => PropertyChangedEvent?.Invoke(s, e);
                var props = objeto.GetType().GetProperties();
                foreach (var propInfo in props)
                {
                    // Matching is by type name: a BindingList<T> property has the name
                    // "BindingList`1", which lowered contains "bindinglist". Properties of other
                    // list types are not hooked.
                    if (propInfo.PropertyType.Name.ToLower().Contains("bindinglist"))
                    {
                        var lista = propInfo.GetValue(objeto, null);
                        (lista as IBindingList).ListChanged += (s, e) => PropertyChangedEvent?.Invoke(s, e);
                        (lista as IBindingList).ListChanged += BindingService_ListChanged;
                        foreach (var elem in (lista as System.Collections.IEnumerable))
                        {
                            if (elem is EditModelBase)
                            {
                                (elem as EditModelBase).PropertyChanged += (s, e) =>
                                {
                                    PropertyChangedEvent?.Invoke(s, e);
                                };
                            }
                        }
                    }
                }
            }
        }

        private void BindingService_ListChanged(object sender, ListChangedEventArgs e)
        {
            var iselectable = (System.Collections.ICollection)sender;

            // Skips an empty list or an index out of range; for example, with Count 3, a NewIndex
            // of 3 or -1 returns here.
            if (iselectable.Count == 0 || e.NewIndex < 0 || iselectable.Count - 1 < e.NewIndex)
                return;

            var elem = ((System.Collections.IList)sender)[e.NewIndex];
            if (elem is EditModelBase)
            {
                (elem as EditModelBase).PropertyChanged += (s, ev) =>
                {
                    PropertyChangedEvent?.Invoke(s, ev);
                };
            }
        }

        public void AddBinding(Control control, string propertyName, string dataMember)
        {
            // Formatting is enabled and the source is updated on each property change of the
            // control.
            control.DataBindings.Add(propertyName, _bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Reports true when nothing has been loaded; otherwise returns the adapter's answer.
        /// </summary>
        public bool IsChanged()
        {
            if (_editAdapter == null)
                return true;
            return _editAdapter.IsChanged();
        }
    }
}
