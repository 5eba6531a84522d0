// Stand-in for DevExpress.XtraEditors.DateEdit, TimeEdit and TimeSpanEdit (DevExpress WinForms
// editors). This is a stand-in, not the vendor library: each hosts a WinForms DateTimePicker (a
// drop-down calendar for DateEdit, up/down spin fields for the time editors). DateTime / Time /
// TimeSpan read and set EditValue; a change made in the picker sets EditValue and raises
// EditValueChanged. An empty EditValue shows a blank picker.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The picker-hosting part shared by the date and time editors.</summary>
    public abstract class DateTimePickerEdit : TextEdit
    {
        protected override Control CreateInnerEditor()
        {
            DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };
            picker.ValueChanged += (s, e) => OnInnerTextChanged();
            return picker;
        }

        internal DateTimePicker Picker => (DateTimePicker)InnerControl;

        /// <summary>The picker's display format.</summary>
        protected abstract string PickerFormat { get; }

        /// <summary>The date/time the picker shows for EditValue (null: blank).</summary>
        protected abstract DateTime? ToPickerValue(object editValue);

        /// <summary>The EditValue for what the user chose in the picker.</summary>
        protected abstract object FromPickerValue(DateTime pickerValue);

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Picker == null) return;
            Picker.Enabled = !Properties.ReadOnly;
            UpdateInnerFromEditValue();
        }

        protected override void UpdateInnerFromEditValue()
        {
            DateTimePicker picker = Picker;
            if (picker == null) return;
            DateTime? value = ToPickerValue(EditValue);
            BeginSync();
            try
            {
                if (value.HasValue && value.Value >= DateTimePicker.MinimumDateTime && value.Value <= DateTimePicker.MaximumDateTime)
                {
                    picker.Value = value.Value;
                    picker.CustomFormat = PickerFormat;
                }
                else picker.CustomFormat = " ";
            }
            finally { EndSync(); }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnInnerTextChanged()
        {
            if (IsSyncing) return;
            Picker.CustomFormat = PickerFormat;
            SetEditValue(FromPickerValue(Picker.Value), false);
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get => FormatEditValue(EditValue);
            set => EditValue = ParseEditValue(value);
        }

        protected override object ParseEditValue(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime value) ? (object)value : EditValue;
        }
    }

    public class DateEdit : DateTimePickerEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override string PickerFormat => CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

        protected override DateTime? ToPickerValue(object editValue) => editValue is DateTime d ? d : (DateTime?)null;

        /// <summary>The chosen day; the time of day of the previous value is kept.</summary>
        protected override object FromPickerValue(DateTime pickerValue) => pickerValue.Date + (EditValue is DateTime d ? d.TimeOfDay : TimeSpan.Zero);

        /// <summary>EditValue as a date; DateTime.MinValue when it holds none.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    public class TimeEdit : DateTimePickerEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        protected override Control CreateInnerEditor()
        {
            Control picker = base.CreateInnerEditor();
            ((DateTimePicker)picker).ShowUpDown = true;
            return picker;
        }

        protected override string PickerFormat => Properties.GetTimeFormat();

        /// <summary>The time of day is shown on today's date, so any stored date fits the picker.</summary>
        protected override DateTime? ToPickerValue(object editValue) => editValue is DateTime d ? DateTime.Today + d.TimeOfDay : (DateTime?)null;

        /// <summary>The chosen time of day on the date the value had (today when it had none).</summary>
        protected override object FromPickerValue(DateTime pickerValue) => (EditValue is DateTime d ? d.Date : DateTime.Today) + pickerValue.TimeOfDay;

        /// <summary>EditValue as a date and time; DateTime.MinValue when it holds none.</summary>
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    public class TimeSpanEdit : DateTimePickerEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeSpanEdit();

        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;

        protected override Control CreateInnerEditor()
        {
            Control picker = base.CreateInnerEditor();
            ((DateTimePicker)picker).ShowUpDown = true;
            return picker;
        }

        protected override string PickerFormat => Properties.GetTimeFormat();

        /// <summary>Hours, minutes and seconds of the span, shown as a time of day.</summary>
        protected override DateTime? ToPickerValue(object editValue) => editValue is TimeSpan t ? DateTime.Today + new TimeSpan(0, t.Hours, t.Minutes, t.Seconds) : (DateTime?)null;

        /// <summary>The chosen hours and minutes; the whole days of the previous value are kept.</summary>
        protected override object FromPickerValue(DateTime pickerValue) => TimeSpan.FromDays(EditValue is TimeSpan t ? t.Days : 0) + pickerValue.TimeOfDay;

        protected override object ParseEditValue(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return System.TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out TimeSpan value) ? (object)value : EditValue;
        }

        /// <summary>EditValue as a span; zero when it holds none.</summary>
        public TimeSpan TimeSpan
        {
            get => EditValue is TimeSpan t ? t : TimeSpan.Zero;
            set => EditValue = value;
        }
    }
}
