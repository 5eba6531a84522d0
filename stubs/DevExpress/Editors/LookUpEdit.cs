// Stand-in for DevExpress.XtraEditors.LookUpEdit (DevExpress WinForms editors).
// This is a stand-in, not the vendor library: a drop-down list (a WinForms ComboBox) of the rows of
// Properties.DataSource, showing each row's DisplayMember. EditValue is the chosen row's
// ValueMember; setting EditValue chooses the row with that value (again when DataSource is set
// later).
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override Control CreateInnerEditor()
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            combo.SelectedIndexChanged += (s, e) => OnInnerTextChanged();
            return combo;
        }

        ComboBox Combo => (ComboBox)InnerControl;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox combo = Combo;
            if (combo == null) return;
            BeginSync();
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                IList rows = Properties.GetRows();
                foreach (object row in rows) combo.Items.Add(Properties.GetRowText(row));
                combo.EndUpdate();
            }
            finally { EndSync(); }
            // Here a read-only editor disables the list, so it is greyed, while in DevExpress a
            // read-only editor stays enabled and only refuses changes.
            combo.Enabled = !Properties.ReadOnly;
            UpdateInnerFromEditValue();
        }

        protected override void UpdateInnerFromEditValue()
        {
            ComboBox combo = Combo;
            if (combo == null) return;
            BeginSync();
            try { combo.SelectedIndex = Properties.FindRowIndex(EditValue); }
            finally { EndSync(); }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnInnerTextChanged()
        {
            if (IsSyncing) return;
            int index = Combo.SelectedIndex;
            IList rows = Properties.GetRows();
            SetEditValue(index >= 0 && index < rows.Count ? Properties.GetRowValue(rows[index]) : null, false);
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get => Properties.GetDisplayText(EditValue);
            set
            {
                IList rows = Properties.GetRows();
                for (int i = 0; i < rows.Count; i++)
                    if (Properties.GetRowText(rows[i]) == value) { EditValue = Properties.GetRowValue(rows[i]); return; }
            }
        }
    }
}
