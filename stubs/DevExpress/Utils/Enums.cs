// Stand-in for DevExpress (DevExpress.Utils enums): not the vendor's library. Only the values the
// project's forms use, written from those callers.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum ToolTipType { Default, Standard, SuperTip }

    public enum ToolTipStyle { Default, Windows2000, WindowsXP, Windows7, SuperTip }

    public enum ToolTipLocation { Default, TopLeft, TopRight, RightTop, RightBottom }

    public enum ToolTipIconType { None, Information, WindowsLive }

    public enum ToolTipIconSize { Small, Large }
}
