// Stand-in for DevExpress.XtraGrid (DevExpress WinForms grid): not the vendor's library. The
// DataGridView inside a GridControl. It draws what the grid's main view gives it and passes mouse,
// key, drag and cell events on to the view and to the GridControl.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    internal sealed class GridDataView : DataGridView
    {
        private readonly GridControl owner;

        internal GridDataView(GridControl owner)
        {
            this.owner = owner;
            DoubleBuffered = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            StandardTab = true;
        }

        /// <summary>The view drawn here (the grid's main view).</summary>
        internal GridView View { get; set; }

        /// <summary>Above zero while the view itself writes rows, values or selection.</summary>
        internal int Suppress { get; set; }

        /// <summary>The row shown at the top of the rows area (-1 when there are no rows).</summary>
        internal int TopRow
        {
            get
            {
                if (Rows.Count == 0) return -1;
                HitTestInfo hit = HitTest(2, (ColumnHeadersVisible ? ColumnHeadersHeight : 0) + 1);
                return hit.RowIndex >= 0 ? hit.RowIndex : Math.Max(0, FirstDisplayedScrollingRowIndex);
            }
            set
            {
                if (value < 0 || value >= Rows.Count) return;
                try { FirstDisplayedScrollingRowIndex = value; }
                catch (InvalidOperationException) { }
                if (TopRow == value || !VerticalScrollBar.Visible) return;
                // A grid that scrolls only through its bar (Mono's): move the bar to the row's offset.
                int offset = 0;
                for (int i = 0; i < value; i++)
                    if (Rows[i].Visible) offset += Rows[i].Height;
                offset = Math.Max(0, Math.Min(offset, VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1));
                VerticalScrollBar.Value = offset;
                MethodInfo onScroll = typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance);
                if (onScroll != null) onScroll.Invoke(VerticalScrollBar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, offset) });
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (View != null) View.LayoutColumns();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            owner.RaiseMouseDown(e);
            if (View != null && View.InnerMouseDown(e))
            {
                Focus();
                return;
            }
            base.OnMouseDown(e);
            if (View != null) View.AfterInnerMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            owner.RaiseMouseUp(e);
            if (View != null) View.AfterInnerMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            owner.RaiseMouseMove(e);
            if (View != null) View.RaiseMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            owner.RaiseMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            owner.RaiseMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            owner.RaiseClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            owner.RaiseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (View != null) View.AfterInnerKeyDown(e);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            owner.RaiseDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            owner.RaiseDragOver(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            owner.RaiseDragDrop(e);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            owner.RaiseDragLeave(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (View != null) View.FormatCell(e);
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (View != null) View.PaintCell(e);
            base.OnCellPainting(e);
        }

        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            if (View != null) View.ParseCell(e);
            base.OnCellParsing(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (Suppress == 0 && View != null) View.OnInnerCellValueChanged(e);
        }

        /// <summary>A value that cannot be read is left as it was, without the grid's error box.</summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(false, e);
        }
    }
}
