// Stand-in for DevExpress (DevExpress.XtraLayout items and DevExpress.XtraLayout.Utils): not the
// vendor's library. Layout items hold the designer's geometry (Location/Size relative to their
// group, size constraints), caption settings and visibility; the LayoutControl that owns the root
// group lays them out over its client area from these and places the items' controls. A change made
// after initialisation is applied at once.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Inner spacing of a layout item or group.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>The items of a group (or the pages of a tabbed group, or the hidden items).</summary>
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly Action<BaseLayoutItem> added;
        private readonly Action changed;

        internal LayoutItemCollection(Action<BaseLayoutItem> added, Action changed)
        {
            this.added = added;
            this.changed = changed;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            if (item.Parent != null && item.Parent.IsChildCollection(this)) item.Parent = null;
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            foreach (BaseLayoutItem item in this)
                if (item.Parent != null && item.Parent.IsChildCollection(this)) item.Parent = null;
            base.ClearItems();
            changed?.Invoke();
        }
    }

    /// <summary>Base of every layout item: geometry inside its group, caption and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private Point location;
        private Size size;
        private string text;
        private bool textVisible = true;
        private Size textSize;
        private Locations textLocation = Locations.Default;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private Utils.Padding? padding;
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private int initCount;

        protected BaseLayoutItem()
        {
            appearanceItemCaption.Changed += (s, e) => Invalidate();
        }

        public string Name { get; set; }

        /// <summary>Top-left corner inside the parent group's client area.</summary>
        public Point Location { get { return location; } set { location = value; OnLayoutChanged(); } }
        public Size Size { get { return size; } set { size = value; OnLayoutChanged(); } }
        public int X { get { return location.X; } }
        public int Y { get { return location.Y; } }
        public int Width { get { return size.Width; } }
        public int Height { get { return size.Height; } }

        /// <summary>The caption; the item's name until one is given.</summary>
        public string Text { get { return text ?? Name ?? string.Empty; } set { text = value; OnLayoutChanged(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; OnLayoutChanged(); } }
        public Size TextSize { get { return textSize; } set { textSize = value; OnLayoutChanged(); } }
        public Locations TextLocation { get { return textLocation; } set { textLocation = value; OnLayoutChanged(); } }

        /// <summary>Never hides the item (and its control); Always shows it again.</summary>
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; OnLayoutChanged(); } }

        public Utils.Padding Padding { get { return padding ?? DefaultPadding; } set { padding = value; OnLayoutChanged(); } }
        internal bool PaddingSet { get { return padding.HasValue; } }
        internal virtual Utils.Padding DefaultPadding { get { return new Utils.Padding(0); } }

        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
        public string CustomizationFormText { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHide { get; set; } = true;

        /// <summary>The group this item sits in (null for a root group).</summary>
        internal LayoutControlGroupBase Parent { get; set; }

        /// <summary>The LayoutControl whose Root this group is.</summary>
        internal LayoutControl RootOwner { get; set; }

        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null) item = item.Parent;
                return item.RootOwner;
            }
        }

        /// <summary>Shown at run time: neither this item nor a group above it is hidden, and every tab page on the way is selected.</summary>
        internal bool IsShown
        {
            get
            {
                if (visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization) return false;
                if (Parent == null) return true;
                TabbedControlGroup tabs = Parent as TabbedControlGroup;
                if (tabs != null && tabs.SelectedTabPage != this) return false;
                return Parent.IsShown;
            }
        }

        // Set by LayoutControl.Arrange: where the item, its caption and its control are.
        internal Rectangle ArrangedBounds { get; set; }
        internal Rectangle CaptionBounds { get; set; }
        internal Rectangle ControlBounds { get; set; }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) OnLayoutChanged();
        }

        internal void OnLayoutChanged()
        {
            if (initCount > 0) return;
            Owner?.ArrangeItems();
        }

        internal void Invalidate()
        {
            LayoutControl owner = Owner;
            if (owner != null && !owner.IsDisposed) owner.Invalidate();
        }
    }

    /// <summary>An item that hosts one control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private int textToControlDistance = 3;

        /// <summary>The hosted control; the layout control places it inside this item.</summary>
        public Control Control { get { return control; } set { control = value; OnLayoutChanged(); } }

        public int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; OnLayoutChanged(); } }
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public int BestFitWeight { get; set; } = 100;
        public Image Image { get; set; }

        internal override Utils.Padding DefaultPadding { get { return new Utils.Padding(2); } }

        /// <summary>The visibility last given to the control by the layout (null before the first time).</summary>
        internal bool? AppliedVisible { get; set; }
    }

    /// <summary>Blank space between items.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public bool AllowHotTrack { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
    }

    /// <summary>What groups and tabbed groups share: child items placed in a client area.</summary>
    public abstract class LayoutControlGroupBase : BaseLayoutItem
    {
        private readonly AppearanceObject appearanceGroup = new AppearanceObject();
        private readonly TabPageAppearance appearanceTabPage = new TabPageAppearance();

        protected LayoutControlGroupBase()
        {
            appearanceGroup.Changed += (s, e) => Invalidate();
        }

        public AppearanceObject AppearanceGroup { get { return appearanceGroup; } }
        public TabPageAppearance AppearanceTabPage { get { return appearanceTabPage; } }

        /// <summary>The items placed inside this group's client area.</summary>
        internal abstract LayoutItemCollection Children { get; }

        internal bool IsChildCollection(LayoutItemCollection collection) { return Children == collection; }

        internal void Adopt(BaseLayoutItem item)
        {
            item.Parent = this;
        }

        internal void ChildrenChanged() { OnLayoutChanged(); }

        // Set by LayoutControl.Arrange: the top-left corner of the client area, in layout-control coordinates.
        internal Point ClientOrigin { get; set; }
    }

    public class LayoutControlGroup : LayoutControlGroupBase
    {
        private readonly LayoutItemCollection items;
        private bool enabled = true;
        private bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            items = new LayoutItemCollection(Adopt, ChildrenChanged);
        }

        public LayoutItemCollection Items { get { return items; } }
        internal override LayoutItemCollection Children { get { return items; } }

        /// <summary>Enables or disables every control inside the group.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                SetControlsEnabled(this, value);
            }
        }

        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; OnLayoutChanged(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public int TabPageWidth { get; set; }

        private static void SetControlsEnabled(LayoutControlGroupBase group, bool value)
        {
            foreach (BaseLayoutItem item in group.Children)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null) controlItem.Control.Enabled = value;
                LayoutControlGroupBase inner = item as LayoutControlGroupBase;
                if (inner != null) SetControlsEnabled(inner, value);
            }
        }
    }

    /// <summary>Groups shown as tab pages, one at a time.</summary>
    public class TabbedControlGroup : LayoutControlGroupBase
    {
        private readonly LayoutItemCollection tabPages;
        private int selectedIndex;
        private LayoutControlGroup pendingPage;

        public TabbedControlGroup()
        {
            tabPages = new LayoutItemCollection(Adopt, PagesChanged);
        }

        private void PagesChanged()
        {
            // A page selected before it was added is selected once it is there.
            if (pendingPage != null && tabPages.Contains(pendingPage))
            {
                selectedIndex = tabPages.IndexOf(pendingPage);
                pendingPage = null;
            }
            ChildrenChanged();
        }

        public LayoutItemCollection TabPages { get { return tabPages; } }
        internal override LayoutItemCollection Children { get { return tabPages; } }

        /// <summary>Index of the page shown; setting it shows that page's controls only.</summary>
        public int SelectedTabPageIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; pendingPage = null; OnLayoutChanged(); }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return selectedIndex >= 0 && selectedIndex < tabPages.Count ? tabPages[selectedIndex] as LayoutControlGroup : null; }
            set
            {
                int index = tabPages.IndexOf(value);
                if (index >= 0) SelectedTabPageIndex = index;
                else pendingPage = value;
            }
        }
    }

    /// <summary>Appearances of tab headers and the page area.</summary>
    public class TabPageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();
        private readonly AppearanceObject headerActive = new AppearanceObject();
        private readonly AppearanceObject headerDisabled = new AppearanceObject();
        private readonly AppearanceObject headerHotTracked = new AppearanceObject();
        private readonly AppearanceObject pageClient = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
        public AppearanceObject HeaderActive { get { return headerActive; } }
        public AppearanceObject HeaderDisabled { get { return headerDisabled; } }
        public AppearanceObject HeaderHotTracked { get { return headerHotTracked; } }
        public AppearanceObject PageClient { get { return pageClient; } }
    }
}
