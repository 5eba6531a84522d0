// Stand-in for DevExpress.XtraScheduler.UI.TimeZoneEdit (DevExpress scheduler editors).
// This is a stand-in, not the vendor library: a combo box of the system's time zones. TimeZoneId
// chooses a zone by its id and returns the chosen one; an id the system does not list is kept and
// returned as it was set.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler.UI
{
    public class TimeZoneEdit : ComboBoxEdit
    {
        /// <summary>A listed zone, shown by its id and display name (under Mono the display name is a short abbreviation that many zones share).</summary>
        sealed class ZoneItem
        {
            public ZoneItem(TimeZoneInfo zone) { Zone = zone; }

            public TimeZoneInfo Zone { get; }

            public override string ToString() => Zone.DisplayName.Contains(Zone.Id) ? Zone.DisplayName : Zone.Id + " (" + Zone.DisplayName + ")";
        }

        readonly List<TimeZoneInfo> zones = new List<TimeZoneInfo>();
        string unlistedId;

        public TimeZoneEdit()
        {
            Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            try { zones.AddRange(TimeZoneInfo.GetSystemTimeZones()); }
            catch (Exception) { zones.Add(TimeZoneInfo.Local); }
            object[] items = new object[zones.Count];
            for (int i = 0; i < zones.Count; i++) items[i] = new ZoneItem(zones[i]);
            Properties.Items.AddRange(items);
            EditValueChanged += (s, e) => { if (SelectedIndex >= 0) unlistedId = null; };
        }

        public string TimeZoneId
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 && index < zones.Count ? zones[index].Id : unlistedId;
            }
            set
            {
                int index = zones.FindIndex(z => z.Id == value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                    unlistedId = null;
                }
                else
                {
                    SelectedIndex = -1;
                    unlistedId = value;
                }
            }
        }
    }
}
