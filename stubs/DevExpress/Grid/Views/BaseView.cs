// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView (DevExpress WinForms grid): not the vendor's
// library. A view belongs to a GridControl and presents its data; the grid's main view is attached
// to the grid's inner DataGridView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount, updateCount;

        protected BaseView() { }

        protected BaseView(GridControl grid)
        {
            gridControl = grid;
        }

        public string Name { get; set; }

        /// <summary>The grid that shows this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null)
                {
                    value.ViewCollection.Add(this);
                    if (value.MainViewCore == this) AttachToGrid();
                }
            }
        }

        /// <summary>The name this kind of view is registered under.</summary>
        protected virtual string ViewName { get { return "BaseView"; } }

        /// <summary>Makes the view's scroll-bar settings (bar sizes); called once when shown.</summary>
        protected virtual ScrollInfo CreateScrollInfo()
        {
            return new ScrollInfo(this);
        }

        /// <summary>The view's scroll-bar settings, made when the view is first shown.</summary>
        internal ScrollInfo ScrollInfo { get; private set; }

        /// <summary>What lies under <paramref name="point"/> (grid client coordinates).</summary>
        public BaseHitInfo CalcHitInfo(Point point)
        {
            return CalcHitInfoCore(point);
        }

        internal abstract BaseHitInfo CalcHitInfoCore(Point point);

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;

        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) RefreshData();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnGridInitialized();
        }

        /// <summary>True while the view or its grid is being set up or updated: nothing is redrawn.</summary>
        internal bool IsLocked
        {
            get { return initCount > 0 || updateCount > 0 || (gridControl != null && gridControl.IsLocked); }
        }

        /// <summary>True when this view is the grid's main view (the one that is drawn).</summary>
        internal bool IsShown
        {
            get { return gridControl != null && gridControl.MainViewCore == this; }
        }

        /// <summary>Reads the rows of the data source again and redraws.</summary>
        public abstract void RefreshData();

        internal abstract void SetDataSource(object dataSource);

        internal virtual void AttachToGrid()
        {
            if (ScrollInfo == null) ScrollInfo = CreateScrollInfo();
        }

        internal virtual void DetachFromGrid() { }

        internal virtual void OnGridInitialized() { }
    }
}
