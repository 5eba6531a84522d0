// Stand-in for the DevExpress.XtraGrid grid view's option and appearance sets (DevExpress WinForms
// grid): not the vendor's library. Selection mode, editability and row sizing change what the grid
// does; the rest are kept and have no effect.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        private readonly Action changed;
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;
        private int checkBoxSelectorColumnWidth;
        private bool enableAppearanceFocusedRow = true;

        internal GridOptionsSelection(Action changed) { this.changed = changed; }

        /// <summary>More than one row can be selected (Ctrl/Shift click, or the check-box column).</summary>
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; changed(); } }

        /// <summary>CheckBoxRowSelect adds a check-box column that toggles a row's selection.</summary>
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; changed(); } }

        public int CheckBoxSelectorColumnWidth { get { return checkBoxSelectorColumnWidth; } set { checkBoxSelectorColumnWidth = value; changed(); } }

        /// <summary>False: the focused row is drawn like the others.</summary>
        public bool EnableAppearanceFocusedRow { get { return enableAppearanceFocusedRow; } set { enableAppearanceFocusedRow = value; changed(); } }

        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsView
    {
        private readonly Action changed;
        private bool rowAutoHeight;

        internal GridOptionsView(Action changed) { this.changed = changed; }

        /// <summary>Rows grow to fit their (wrapped) text.</summary>
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; changed(); } }

        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
    }

    public class GridOptionsBehavior
    {
        private readonly Action changed;
        private bool editable = true;

        internal GridOptionsBehavior(Action changed) { this.changed = changed; }

        /// <summary>False makes every cell read-only.</summary>
        public bool Editable { get { return editable; } set { editable = value; changed(); } }

        public DefaultBoolean AllowPixelScrolling { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsDetail
    {
        public DetailMode DetailMode { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>The grid view's appearances: Row, HeaderPanel and the selection colours are drawn.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
    }
}
