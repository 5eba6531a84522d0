// Stand-in for the DevExpress editor enums (DevExpress.XtraEditors and its Controls, Repository and
// Mask namespaces). This is a stand-in, not the vendor library: only the values the project's
// forms name, plus a neutral first value where a setting has a default.
namespace DevExpress.XtraEditors
{
    /// <summary>Where a button's image sits relative to its text.</summary>
    public enum ImageLocation { Default, MiddleCenter, TopCenter, MiddleLeft, TopLeft, MiddleRight, BottomCenter, TopRight }

    public enum ImageAlignToText { None, LeftCenter }

    public enum NavigatorButtonsTextLocation { None, Center }

    /// <summary>Default grows the label with its text; None keeps the designer's size.</summary>
    public enum LabelAutoSizeMode { Default, None }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    /// <summary>The kind of an editor button (the glyph it shows).</summary>
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, Close, OK }

    public enum CheckStyles { Standard, Radio, UserDefined, Circle1, Style14 }

    public enum CalendarInactiveDaysVisibility { Visible, Hidden }

    /// <summary>Letter case of the month names in a calendar header.</summary>
    public enum TextCaseMode { Default, UpperCase, Upper, LowerCase, Title }

    public enum CameraMenuItemVisibility { Auto }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public enum CalendarView { Default, Classic, Month }

    public enum SmallChangeUseMode { ArrowKeysAndMouse, AnyChange }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// How an editor's EditMask is read: Simple is a fixed-position mask ("(000) 000-0000"),
    /// RegEx/Regular a regular expression the text must match, Numeric a number, DateTime a date/time
    /// format.
    /// </summary>
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime }
}
