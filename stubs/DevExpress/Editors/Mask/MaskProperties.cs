// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: it holds an editor's input mask; TextEdit applies it
// (a Simple mask through a MaskedTextBox, Numeric as a key filter, RegEx/Regular on leaving).
using System;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        MaskType maskType;
        string editMask = string.Empty;
        bool showPlaceHolders = true, beepOnError, useMaskAsDisplayFormat;

        internal event EventHandler Changed;

        void Set<T>(ref T field, T value)
        {
            if (Equals(field, value)) return;
            field = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public MaskType MaskType { get => maskType; set => Set(ref maskType, value); }
        public string EditMask { get => editMask; set => Set(ref editMask, value ?? string.Empty); }
        public bool ShowPlaceHolders { get => showPlaceHolders; set => Set(ref showPlaceHolders, value); }
        public bool BeepOnError { get => beepOnError; set => Set(ref beepOnError, value); }
        public bool UseMaskAsDisplayFormat { get => useMaskAsDisplayFormat; set => Set(ref useMaskAsDisplayFormat, value); }
    }
}
