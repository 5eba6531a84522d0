// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: it holds the editor settings the project sets
// (an editor's Properties, or a grid column's in-place editor) and tells the owning editor when
// one of them changes; changes made between BeginInit and EndInit are reported once, at EndInit.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;
        bool changedWhileInit;
        bool readOnly;
        BorderStyles borderStyle;

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceReadOnly = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceFocused = NewAppearance();
        }

        protected AppearanceObject NewAppearance()
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Changed += (s, e) => OnPropertiesChanged();
            return appearance;
        }

        public string Name { get; set; }

        /// <summary>The editor these settings belong to (null for a grid column's editor).</summary>
        internal BaseEdit OwnerEdit { get; set; }

        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get => borderStyle; set => Set(ref borderStyle, value); }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceFocused { get; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The value as the editor shows it (DisplayFormat applied).</summary>
        internal virtual string GetDisplayText(object value) => DisplayFormat.GetDisplayText(value);

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && changedWhileInit)
            {
                changedWhileInit = false;
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler PropertiesChanged;

        protected void Set<T>(ref T field, T value)
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (initCount > 0) changedWhileInit = true;
            else PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
