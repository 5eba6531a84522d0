// Stand-in for DevExpress.XtraEditors.ComboBoxEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a WinForms ComboBox hosted in a TextEdit, listing
// Properties.Items. EditValue is the chosen item (or the typed text); SelectedIndex, SelectedItem
// and SelectedText read and choose it; SelectedIndexChanged / SelectedValueChanged are raised when
// the choice changes.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : TextEdit
    {
        int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        protected override Control CreateInnerEditor()
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            combo.TextChanged += (s, e) => OnInnerTextChanged();
            combo.SelectedIndexChanged += (s, e) => OnInnerTextChanged();
            return combo;
        }

        internal ComboBox Combo => (ComboBox)InnerControl;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox combo = Combo;
            if (combo == null) return;
            RepositoryItemComboBox p = Properties;
            if (!SameItems(combo, p))
            {
                object value = EditValue;
                BeginSync();
                try
                {
                    combo.BeginUpdate();
                    combo.Items.Clear();
                    foreach (object item in p.Items) combo.Items.Add(item);
                    combo.EndUpdate();
                }
                finally { EndSync(); }
                UpdateInnerFromEditValue();
                if (!Equals(value, EditValue)) OnSelectionMaybeChanged();
            }
            if (p.DropDownRows > 0) combo.MaxDropDownItems = p.DropDownRows;
            if (p.DropDownItemHeight > 0) combo.ItemHeight = p.DropDownItemHeight;
            // Disabling the inner combo greys it and stops focus and text selection when ReadOnly
            // is set, unlike DevExpress, where a read-only editor can still be focused and its
            // text selected and only refuses changes.
            combo.Enabled = !p.ReadOnly;
        }

        static bool SameItems(ComboBox combo, RepositoryItemComboBox p)
        {
            if (combo.Items.Count != p.Items.Count) return false;
            for (int i = 0; i < combo.Items.Count; i++)
                if (!Equals(combo.Items[i], p.Items[i])) return false;
            return true;
        }

        protected override void UpdateInnerFromEditValue()
        {
            ComboBox combo = Combo;
            if (combo == null) return;
            BeginSync();
            try
            {
                int index = EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
                combo.SelectedIndex = index;
                if (index < 0) combo.Text = FormatEditValue(EditValue);
            }
            finally { EndSync(); }
            OnTextChanged(EventArgs.Empty);
            OnSelectionMaybeChanged();
        }

        protected override void OnInnerTextChanged()
        {
            if (IsSyncing) return;
            ComboBox combo = Combo;
            int index = combo.SelectedIndex >= 0 && combo.Text == combo.GetItemText(combo.Items[combo.SelectedIndex]) ? combo.SelectedIndex : FindItem(combo.Text);
            SetEditValue(index >= 0 ? Properties.Items[index] : ParseEditValue(combo.Text), false);
            OnTextChanged(EventArgs.Empty);
            OnSelectionMaybeChanged();
        }

        int FindItem(string text)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Combo.GetItemText(Properties.Items[i]) == text) return i;
            return -1;
        }

        void OnSelectionMaybeChanged()
        {
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            OnSelectedIndexChanged(EventArgs.Empty);
            OnSelectedValueChanged(EventArgs.Empty);
        }

        /// <summary>The index in Properties.Items of EditValue, or -1; -1 clears the editor.</summary>
        public int SelectedIndex
        {
            get => EditValue == null ? -1 : Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => SelectedIndex >= 0 ? EditValue : null;
            set => EditValue = value;
        }

        /// <summary>
        /// The chosen entry's text. The project reads it as the value picked in the list and sets it
        /// to pick an entry by its text, so here it is the editor's whole text.
        /// </summary>
        public string SelectedText
        {
            // The DevExpress property, like TextBox.SelectedText, reads only the highlighted part
            // of the text, and setting it replaces that part.
            get => Text;
            set => Text = value;
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e) => SelectedIndexChanged?.Invoke(this, e);

        protected virtual void OnSelectedValueChanged(EventArgs e) => SelectedValueChanged?.Invoke(this, e);
    }
}
