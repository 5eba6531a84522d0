// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms grid): not the vendor's library.
// The control holds a DataSource and a MainView; the main view shows the source's rows in a
// DataGridView that fills the control. Mouse and drag events of that inner grid are raised as the
// control's own, so handlers wired to the GridControl see them with the control as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of the "new item" row; this grid never shows one.</summary>
        public const int NewItemRowHandle = -2147483647;

        /// <summary>The handle that names no row.</summary>
        public const int InvalidRowHandle = -2147483648;

        private object dataSource;
        private BaseView mainView;
        private int initCount, updateCount;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelNode();
            EmbeddedNavigator = new GridEmbeddedNavigator();
            Inner = new GridDataView(this);
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
        }

        /// <summary>The DataGridView the main view draws into.</summary>
        internal GridDataView Inner { get; private set; }

        /// <summary>A List&lt;T&gt;, DataTable, DataView or any IList / IEnumerable of row objects.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null)
                {
                    // The default view is made now; it reads the rows as it is attached.
                    MainView = CreateDefaultView();
                    return;
                }
                // Every view that belongs to this grid reads the new rows (set again: read again).
                foreach (BaseView v in ViewsToBind()) v.SetDataSource(value);
            }
        }

        public BaseView MainView
        {
            get
            {
                if (mainView == null) MainView = CreateDefaultView();
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.DetachFromGrid();
                mainView = value;
                if (mainView == null) return;
                mainView.GridControl = this;
                if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                mainView.SetDataSource(dataSource);
                mainView.AttachToGrid();
            }
        }

        /// <summary>The main view as set, without making a default one.</summary>
        internal BaseView MainViewCore { get { return mainView; } }

        /// <summary>The view made when none is set; a grid subclass returns its own view type.</summary>
        protected virtual BaseView CreateDefaultView()
        {
            return new GridView(this);
        }

        /// <summary>The view that has focus: the main view (no detail views are shown).</summary>
        public BaseView FocusedView { get { return MainView; } }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public GridLevelNode LevelTree { get; private set; }

        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }

        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }

        /// <summary>The view under <paramref name="point"/> (client coordinates), or null.</summary>
        public BaseView GetViewAt(Point point)
        {
            return ClientRectangle.Contains(point) ? MainView : null;
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; Inner.AllowDrop = value; }
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0 && mainView != null) mainView.RefreshData();
        }

        internal bool IsLocked { get { return initCount > 0 || updateCount > 0; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && mainView != null) mainView.OnGridInitialized();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        private IEnumerable<BaseView> ViewsToBind()
        {
            var views = new List<BaseView>();
            if (mainView != null) views.Add(mainView);
            foreach (BaseView v in ViewCollection)
                if (!views.Contains(v) && v.GridControl == this) views.Add(v);
            return views;
        }

        // The inner grid reports its mouse and drag events here so they are raised as the control's.
        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseMove(MouseEventArgs e) { OnMouseMove(e); }
        internal void RaiseMouseLeave(EventArgs e) { OnMouseLeave(e); }
        internal void RaiseMouseEnter(EventArgs e) { OnMouseEnter(e); }
        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseDragEnter(DragEventArgs e) { OnDragEnter(e); }
        internal void RaiseDragOver(DragEventArgs e) { OnDragOver(e); }
        internal void RaiseDragDrop(DragEventArgs e) { OnDragDrop(e); }
        internal void RaiseDragLeave(EventArgs e) { OnDragLeave(e); }
    }

    /// <summary>The views a grid owns (the designer adds its main view here).</summary>
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        private readonly List<BaseView> items = new List<BaseView>();
        private readonly GridControl grid;

        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }

        public int Count { get { return items.Count; } }

        public BaseView this[int index] { get { return items[index]; } }

        public bool Contains(BaseView view) { return items.Contains(view); }

        public void Add(BaseView view)
        {
            if (view == null || items.Contains(view)) return;
            items.Add(view);
            if (view.GridControl == null) view.GridControl = grid;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }

        public IEnumerator<BaseView> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The in-cell editors a grid owns; columns point at them through ColumnEdit.</summary>
    public class RepositoryItemCollection : IEnumerable<RepositoryItem>
    {
        private readonly List<RepositoryItem> items = new List<RepositoryItem>();

        public int Count { get { return items.Count; } }

        public RepositoryItem this[int index] { get { return items[index]; } }

        public void Add(RepositoryItem item) { if (item != null && !items.Contains(item)) items.Add(item); }

        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items) Add(i);
        }

        public IEnumerator<RepositoryItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A node of the master-detail level tree; detail levels are not shown.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : IEnumerable<GridLevelNode>
    {
        private readonly List<GridLevelNode> items = new List<GridLevelNode>();

        public int Count { get { return items.Count; } }

        public void AddRange(GridLevelNode[] nodes) { items.AddRange(nodes); }

        public IEnumerator<GridLevelNode> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The record navigator's settings; the navigator itself is not shown.</summary>
    public class GridEmbeddedNavigator
    {
        public AnchorStyles Anchor { get; set; }
        public ImeMode ImeMode { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}
