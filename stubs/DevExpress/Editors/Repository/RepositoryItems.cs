// Stand-in for the DevExpress.XtraEditors.Repository item classes (the Properties objects of the
// editors, also used as grid in-place editors). This is a stand-in, not the vendor library: each
// holds the settings the project gives it; the editors in DevExpress.XtraEditors apply them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        string nullText = string.Empty;

        public RepositoryItemTextEdit()
        {
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set => Set(ref useSystemPasswordChar, value); }
        public string NullText { get => nullText; set => Set(ref nullText, value ?? string.Empty); }
    }

    /// <summary>
    /// The stub adds nothing to the text edit settings, unlike DevExpress, whose
    /// RepositoryItemMemoEdit has its own settings such as ScrollBars and WordWrap.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }

        /// <summary>Raised when the editor (or the grid cell showing it) is clicked.</summary>
        public event EventHandler Click;

        /// <summary>Raised with Click, naming the editor's first button.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// In this stub, ButtonClick is raised together with Click whenever the editor is clicked,
        /// and it passes the first button, or null when Buttons is empty. In DevExpress,
        /// ButtonClick comes only from a click on one of the editor's buttons and names the button
        /// that was clicked.
        /// </summary>
        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(Buttons.Count > 0 ? Buttons[0] : null));
        }
    }

    /// <summary>
    /// The body is empty in this stub, unlike DevExpress, whose RepositoryItemSpinEdit has its own
    /// MinValue, MaxValue and Increment settings.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            AppearanceDropDown = NewAppearance();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public AppearanceObject AppearanceDropDown { get; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;

        public RepositoryItemLookUpEdit()
        {
            AppearanceDropDown = NewAppearance();
            AppearanceDropDownHeader = NewAppearance();
        }

        /// <summary>The rows to pick from: any list (objects, DataTable, DataView).</summary>
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set => Set(ref displayMember, value ?? string.Empty); }
        public string ValueMember { get => valueMember; set => Set(ref valueMember, value ?? string.Empty); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public AppearanceObject AppearanceDropDown { get; }
        public AppearanceObject AppearanceDropDownHeader { get; }

        /// <summary>The rows of DataSource.</summary>
        internal IList GetRows()
        {
            object source = dataSource;
            if (source is IListSource listSource) source = listSource.GetList();
            if (source is IList list) return list;
            ArrayList rows = new ArrayList();
            if (source is IEnumerable items) foreach (object item in items) rows.Add(item);
            return rows;
        }

        /// <summary>A member of a row (a property, or a DataRowView column), or the row itself when no member is named.</summary>
        internal static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property?.GetValue(row);
        }

        internal object GetRowValue(object row) => GetMemberValue(row, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember);

        internal string GetRowText(object row) => Convert.ToString(GetMemberValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember), CultureInfo.CurrentCulture) ?? string.Empty;

        /// <summary>The index of the row whose ValueMember equals <paramref name="value"/>, or -1.</summary>
        internal int FindRowIndex(object value)
        {
            if (value == null || value is DBNull) return -1;
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                object rowValue = GetRowValue(rows[i]);
                if (Equals(rowValue, value) || (rowValue != null && string.Equals(Convert.ToString(rowValue, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture))))
                    return i;
            }
            return -1;
        }

        internal override string GetDisplayText(object value)
        {
            int index = FindRowIndex(value);
            return index >= 0 ? GetRowText(GetRows()[index]) : (value == null || value is DBNull ? NullText : base.GetDisplayText(value));
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        TimeEditStyle timeEditStyle;

        public TimeEditStyle TimeEditStyle { get => timeEditStyle; set => Set(ref timeEditStyle, value); }
        public int TouchUIMinuteIncrement { get; set; } = 1;
        public int TouchUISecondIncrement { get; set; } = 1;
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        /// <summary>
        /// The .NET date/time format the editor shows: the DisplayFormat's custom string, else the
        /// mask (a one-letter standard format is expanded), else the short time pattern.
        /// </summary>
        internal virtual string GetTimeFormat()
        {
            string format = DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)
                ? DisplayFormat.FormatString : Mask.EditMask;
            return ExpandStandardFormat(string.IsNullOrEmpty(format) ? "t" : format);
        }

        internal static string ExpandStandardFormat(string format)
        {
            if (format.Length != 1) return format;
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (format)
            {
                case "t": return info.ShortTimePattern;
                case "T": return info.LongTimePattern;
                case "d": return info.ShortDatePattern;
                case "D": return info.LongDatePattern;
                case "g": return info.ShortDatePattern + " " + info.ShortTimePattern;
                case "G": return info.ShortDatePattern + " " + info.LongTimePattern;
                case "f": return info.LongDatePattern + " " + info.ShortTimePattern;
                case "F": return info.FullDateTimePattern;
                default: return format;
            }
        }

        internal override string GetDisplayText(object value)
        {
            if (value is DateTime time) return time.ToString(GetTimeFormat(), CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
        bool allowEditSeconds = true;

        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditSeconds { get => allowEditSeconds; set => Set(ref allowEditSeconds, value); }
        public int MaxDays { get; set; }
        public bool SuppressMouseEventOnOuterMouseClick { get; set; }
        public DateTime TouchUIMinValue { get; set; }
        public DateTime TouchUIMaxValue { get; set; }

        internal override string GetTimeFormat() => allowEditSeconds ? "HH:mm:ss" : "HH:mm";

        internal override string GetDisplayText(object value)
        {
            if (value is TimeSpan span)
            {
                if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString))
                {
                    try { return DisplayFormat.FormatString.Contains("{") ? string.Format(DisplayFormat.FormatString, span) : span.ToString(DisplayFormat.FormatString); }
                    catch (FormatException) { }
                }
                return span.ToString(allowEditSeconds ? @"hh\:mm\:ss" : @"hh\:mm");
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        internal override string GetDisplayText(object value)
        {
            if (value is DateTime date && (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(DisplayFormat.FormatString)))
                return date.ToString("d", CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = string.Empty;
        int radioGroupIndex = -1;
        Image pictureChecked, pictureUnchecked;
        CheckStyles checkStyle;

        public string Caption { get => caption; set => Set(ref caption, value ?? string.Empty); }

        /// <summary>-1: a plain check box; otherwise check edits of one parent sharing the index form a radio group.</summary>
        public int RadioGroupIndex { get => radioGroupIndex; set => Set(ref radioGroupIndex, value); }
        public bool AutoWidth { get; set; }
        public Image PictureChecked { get => pictureChecked; set { pictureChecked = value; OnPropertiesChanged(); } }
        public Image PictureUnchecked { get => pictureUnchecked; set { pictureUnchecked = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set => Set(ref checkStyle, value); }

        internal override string GetDisplayText(object value) => value is bool b ? (b ? "Checked" : "Unchecked") : base.GetDisplayText(value);
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, smallChange = 1, largeChange = 5;
        TickStyle tickStyle = TickStyle.BottomRight;

        public RepositoryItemTrackBar()
        {
            LabelAppearance = NewAppearance();
        }

        public int Minimum { get => minimum; set => Set(ref minimum, value); }
        public int Maximum { get => maximum; set => Set(ref maximum, value); }
        public int SmallChange { get => smallChange; set => Set(ref smallChange, value); }
        public int LargeChange { get => largeChange; set => Set(ref largeChange, value); }
        public TickStyle TickStyle { get => tickStyle; set => Set(ref tickStyle, value); }
        public bool AllowMouseWheel { get; set; } = true;
        public bool AutoSize { get; set; } = true;
        public SmallChangeUseMode SmallChangeUseMode { get; set; }
        public AppearanceObject LabelAppearance { get; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        int marqueeAnimationSpeed = 100;

        public int MarqueeAnimationSpeed { get => marqueeAnimationSpeed; set => Set(ref marqueeAnimationSpeed, value); }
        public int MarqueeWidth { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }
}
