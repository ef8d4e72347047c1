// Part of the DevExpress stand-in: the settings and events of an editor, shared by editors and grid cells.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;
        bool readOnly;
        BorderStyles borderStyle;
        string nullText = "";

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceFocused = NewAppearance();
            AppearanceReadOnly = NewAppearance();
            AppearanceDisabled = NewAppearance();
        }

        protected AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => OnPropertiesChanged();
            return a;
        }

        /// <summary>Raised when a setting that changes how the editor looks or works is changed.</summary>
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The text shown for a value when not editing it.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue is DBNull ? NullText : DisplayFormat.GetDisplayText(editValue);
        }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
    }
}
