// Part of the DevExpress stand-in: a mask's settings, kept as named values (what the mask manager reads).
using System;
using System.Collections.Generic;
using DevExpress.Data.Mask;

namespace DevExpress.Data.Mask.Internal
{
    public class MaskSettings
    {
        Dictionary<string, object> values = new Dictionary<string, object>();
        MaskSettings root;

        /// <summary>Raised when a setting changes.</summary>
        public event EventHandler Changed;

        public object Get(string key) { object v; return values.TryGetValue(key, out v) ? v : null; }

        public void Set(string key, object value)
        {
            values[key] = value;
            MaskSettings r = root ?? this;
            r.Changed?.Invoke(r, EventArgs.Empty);
        }

        public Type MaskManagerType { get { return Get("MaskManagerType") as Type; } set { Set("MaskManagerType", value); } }
        public string MaskExpression { get { return Get("mask") as string; } set { Set("mask", value); } }

        /// <summary>Sets the mask kind of T (Simple, Numeric) and lets the caller fill in its settings.</summary>
        public void Configure<T>(Action<T> configure) where T : MaskSettings, new()
        {
            T view = new T();
            view.values = values;
            view.root = this;
            view.Set("MaskManagerType", view.ManagerType);
            configure?.Invoke(view);
        }

        protected virtual Type ManagerType { get { return null; } }
    }

    public class MaskSettings<TMaskType> : MaskSettings
    {
        public class Simple : MaskSettings<TMaskType>
        {
            protected override Type ManagerType { get { return typeof(SimpleMaskManager); } }
            public bool SaveLiterals { get { return Get("saveLiterals") as bool? ?? true; } set { Set("saveLiterals", value); } }
            public bool AllowBlankInput { get { return Get("allowBlankInput") as bool? ?? false; } set { Set("allowBlankInput", value); } }
        }

        public class Numeric : MaskSettings<TMaskType>
        {
            protected override Type ManagerType { get { return typeof(NumericMaskManager); } }
            public NumericMaskManager.ValueAfterDelete ValueAfterDelete
            {
                get { return Get("valueAfterDelete") as NumericMaskManager.ValueAfterDelete? ?? NumericMaskManager.ValueAfterDelete.ZeroThenNull; }
                set { Set("valueAfterDelete", value); }
            }
        }
    }
}
