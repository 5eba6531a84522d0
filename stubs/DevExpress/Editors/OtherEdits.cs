// Stand-in for DevExpress.XtraEditors.TrackBarControl, PictureEdit and MarqueeProgressBarControl
// (DevExpress WinForms editors). This is a stand-in, not the vendor library: each hosts the
// matching WinForms control (TrackBar, PictureBox, ProgressBar in marquee style). TrackBarControl's
// Value and EditValue (int) follow the slider and raise EditValueChanged; PictureEdit's EditValue
// and Image are the picture shown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        bool syncing;

        public TrackBarControl()
        {
            TrackBar bar = new TrackBar();
            bar.ValueChanged += (s, e) =>
            {
                if (!syncing) SetEditValue(bar.Value, false);
            };
            SetInnerControl(bar);
            base.EditValue = 0;
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();

        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;

        protected override bool DrawsBorder => false;

        protected override bool InnerKeepsHeight => false;

        TrackBar Bar => (TrackBar)InnerControl;

        public int Value
        {
            get => EditValue is int v ? v : 0;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        protected override void UpdateInnerFromEditValue()
        {
            syncing = true;
            try { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Value)); }
            finally { syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            ApplyProperties();
            base.OnPropertiesChanged();
        }

        void ApplyProperties()
        {
            RepositoryItemTrackBar p = Properties;
            syncing = true;
            try
            {
                Bar.Minimum = Math.Min(p.Minimum, p.Maximum);
                Bar.Maximum = Math.Max(p.Minimum, p.Maximum);
                Bar.SmallChange = p.SmallChange;
                Bar.LargeChange = p.LargeChange;
                Bar.TickStyle = p.TickStyle;
                Bar.AutoSize = false;
                // As in the lookup stub, ReadOnly disables the slider and greys it, whereas a
                // read-only DevExpress editor stays enabled and only refuses changes.
                Bar.Enabled = !p.ReadOnly;
            }
            finally { syncing = false; }
            UpdateInnerFromEditValue();
        }

        public void BeginInit() { Properties.BeginInit(); }

        public void EndInit() { Properties.EndInit(); }
    }

    public class PictureEdit : BaseEdit, ISupportInitialize
    {
        public PictureEdit()
        {
            SetInnerControl(new PictureBox { SizeMode = PictureBoxSizeMode.CenterImage });
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        protected override bool InnerKeepsHeight => false;

        PictureBox Box => (PictureBox)InnerControl;

        public Image Image
        {
            get => EditValue as Image;
            set => EditValue = value;
        }

        /// <summary>Loads the picture from a file path or address, as PictureBox does.</summary>
        public string ImageLocation
        {
            get => Box.ImageLocation;
            set
            {
                Box.ImageLocation = value;
                if (string.IsNullOrEmpty(value)) return;
                try
                {
                    Box.Load(value);
                    SetEditValue(Box.Image, false);
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is ArgumentException || ex is System.Net.WebException || ex is UnauthorizedAccessException)
                {
                    SetEditValue(null, true);
                }
            }
        }

        protected override void UpdateInnerFromEditValue()
        {
            if (EditValue is Image image) Box.Image = image;
            else if (EditValue is byte[] bytes)
            {
                try { Box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); }
                catch (ArgumentException) { Box.Image = null; }
            }
            else Box.Image = null;
        }

        public void BeginInit() { Properties.BeginInit(); }

        public void EndInit() { Properties.EndInit(); }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl()
        {
            SetInnerControl(new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 });
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();

        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override bool InnerKeepsHeight => false;

        protected override void OnPropertiesChanged()
        {
            ((ProgressBar)InnerControl).MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
            if (!Properties.StartColor.IsEmpty) InnerControl.ForeColor = Properties.StartColor;
            base.OnPropertiesChanged();
        }
    }
}
