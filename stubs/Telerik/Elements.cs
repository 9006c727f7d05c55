// Stand-in for the Telerik UI for WinForms library: the element base types, each backed by a
// plain WinForms control (Host) that its container lays out.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum DisplayStyle { None, Image, Text, ImageAndText }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }
    public enum RadDropDownStyle { DropDown, DropDownList }
    public enum RadEasingType { Linear, InQuad }
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public class ElementShape : Component { }

    public class RadElement : Component
    {
        private ElementVisibility visibility;
        private bool enabled = true;
        private bool autoSize = true;

        public RadElement() { Host = CreateHost(); }

        /// <summary>The WinForms control that shows this element.</summary>
        public Control Host { get; }
        protected virtual Control CreateHost() => new Panel { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink };

        public string Name { get; set; }
        public event EventHandler Click;
        public event EventHandler EnabledChanged;
        internal event EventHandler VisibilityChanged;
        protected void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        public ElementVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Host.Visible = value == ElementVisibility.Visible; VisibilityChanged?.Invoke(this, EventArgs.Empty); }
        }
        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled == value) return;
                enabled = value;
                Host.Enabled = value;
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public Font Font { get => Host.Font; set => Host.Font = value; }
        public Color BackColor { get => Host.BackColor; set => Host.BackColor = value; }
        public Padding Padding { get => Host.Padding; set => Host.Padding = value; }
        public Padding Margin { get => Host.Margin; set => Host.Margin = value; }
        public bool AutoSize { get => autoSize; set { autoSize = value; Host.AutoSize = value; } }
        public Rectangle Bounds { get => Host.Bounds; set { if (!autoSize) Host.Size = value.Size; } }
        public Size MinSize { get => Host.MinimumSize; set => Host.MinimumSize = value; }
        public virtual bool RightToLeft
        {
            get => Host.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            set => Host.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
        }
        public bool IsFocused => Host.ContainsFocus;
        /// <summary>
        /// Class, Shape, Alignment, AutoSizeMode, StretchVertically and Opacity are only stored and
        /// never reach the host control, while Telerik uses them in styling, layout and painting.
        /// </summary>
        public string Class { get; set; }
        public ElementShape Shape { get; set; }
        public ContentAlignment Alignment { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public bool StretchVertically { get; set; }
        public double Opacity { get; set; }
    }

    public class RadItem : RadElement
    {
        public event EventHandler TextChanged;
        public RadItem() { Host.TextChanged += (s, e) => TextChanged?.Invoke(this, e); }
        public virtual string Text { get => Host.Text; set => Host.Text = value; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string KeyTip { get; set; }
        /// <summary>
        /// ToolTipText, KeyTip and the accessibility texts are only stored, so no tooltip or key
        /// tip appears as it would in Telerik.
        /// </summary>
        public string ToolTipText { get; set; }
        public bool FlipText { get; set; }
        public Orientation TextOrientation { get; set; }
    }

    /// <summary>An element collection that hands each added item to its owner to lay out.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly Action<RadItem, int> added;
        public RadItemOwnerCollection(Action<RadItem, int> added) { this.added = added; }
        public RadItemOwnerCollection(Control panel) : this((item, index) => { panel.Controls.Add(item.Host); panel.Controls.SetChildIndex(item.Host, index); }) { }
        public void AddRange(params RadItem[] items) { foreach (RadItem item in items) Add(item); }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); added(item, index); }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public static class RadMessageBox
    {
        /// <summary>
        /// This stub shows the standard WinForms message box, not Telerik's own themed dialog,
        /// mapping each RadMessageIcon to the matching MessageBoxIcon and right-to-left to RTL
        /// reading with right alignment.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton, RightToLeft rtl)
        {
            MessageBoxIcon boxIcon = icon == RadMessageIcon.Error ? MessageBoxIcon.Error : icon == RadMessageIcon.Question ? MessageBoxIcon.Question
                : icon == RadMessageIcon.Exclamation ? MessageBoxIcon.Exclamation : icon == RadMessageIcon.Info ? MessageBoxIcon.Information : MessageBoxIcon.None;
            MessageBoxOptions options = rtl == RightToLeft.Yes ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
            return MessageBox.Show(owner, text, caption, buttons, boxIcon, defaultButton, options);
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum SortStyle { None, Ascending, Descending }
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs { }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.Tests
{
    /// <summary>A ring shape; it is only constructed by the designer code.</summary>
    public class DonutShape : ElementShape { }
}
