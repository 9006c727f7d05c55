// Stand-in for the Telerik UI for WinForms library: buttons, lists, spins, labels and the other
// elements that sit in ribbon groups and status strips, each on a plain WinForms control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public enum DropDownButtonArrowPosition { Left, Right }
    public enum RadDirection { Left, Right, Up, Down }
    public class StateChangedEventArgs : EventArgs { }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
    public class RadPopupClosedEventArgs : EventArgs { }
    public delegate void RadPopupClosedEventHandler(object sender, RadPopupClosedEventArgs args);
    public class ValueChangingEventArgs : CancelEventArgs
    {
        public ValueChangingEventArgs(object newValue) { NewValue = newValue; }
        public object NewValue { get; }
    }
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);

    /// <summary>Reports whether the text box of an editor has the keyboard focus.</summary>
    public class RadTextBoxItem
    {
        private readonly Control box;
        internal RadTextBoxItem(Control box) { this.box = box; box.KeyDown += (s, e) => KeyDown?.Invoke(this, e); }
        public bool IsFocused => box.ContainsFocus;
        public event KeyEventHandler KeyDown;
    }

    public class RadButtonItem : RadItem
    {
        private ButtonBase Button => (ButtonBase)Host;
        public Image Image { get => Button.Image; set { Button.Image = value; Button.ImageAlign = ContentAlignment.MiddleCenter; } }
        public int ImageIndex { get; set; }
        public string ImageKey { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public TextImageRelation TextImageRelation { get => Button.TextImageRelation; set => Button.TextImageRelation = value; }
        /// <summary>
        /// DisplayStyle is only stored, so the button shows both its text and its image whatever
        /// the value, where Telerik shows only the image or only the text for Image or Text.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }
        public Image SmallImage { get; set; }
        public bool ShowBorder { get; set; }
        protected override Control CreateHost()
        {
            Button button = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => OnClick();
            return button;
        }
    }

    public class RadButtonElement : RadButtonItem { }

    public class RadToggleButtonElement : RadButtonElement
    {
        private CheckBox Box => (CheckBox)Host;
        public event StateChangedEventHandler ToggleStateChanged;
        protected override Control CreateHost()
        {
            CheckBox box = new CheckBox { Appearance = Appearance.Button, AutoSize = true, TextAlign = ContentAlignment.MiddleCenter };
            box.CheckedChanged += (s, e) => ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
            box.Click += (s, e) => OnClick();
            return box;
        }
        public ToggleState ToggleState { get => Box.Checked ? ToggleState.On : ToggleState.Off; set => Box.Checked = value == ToggleState.On; }
        public bool IsChecked { get => Box.Checked; set => Box.Checked = value; }
    }

    public class RadMenuItem : RadButtonItem
    {
        /// <summary>The entry the owning drop-down button shows for this item.</summary>
        internal readonly ToolStripMenuItem MenuItem = new ToolStripMenuItem();
        public RadMenuItem() { MenuItem.Click += (s, e) => OnClick(); Host.TextChanged += (s, e) => MenuItem.Text = Host.Text; }
    }

    public class RadDropDownButtonElement : RadButtonItem
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        public RadDropDownButtonElement()
        {
            Items = new RadItemOwnerCollection((item, index) =>
            {
                // Each item is cast to RadMenuItem, so only menu items can be added here, whereas
                // Telerik's drop-down button also takes other RadItem kinds.
                menu.Items.Insert(index, ((RadMenuItem)item).MenuItem);
            });
            Click += (s, e) =>
            {
                foreach (RadMenuItem item in Items) item.MenuItem.Image = item.Image;
                menu.Show(Host, new Point(0, Host.Height));
            };
        }
        public RadItemOwnerCollection Items { get; }
        public Size ArrowButtonMinSize { get; set; }
        /// <summary>
        /// ArrowPosition, DropDownDirection, ArrowButtonMinSize and ExpandArrowButton are only
        /// stored; the menu always opens under the button, whatever direction Telerik would use.
        /// </summary>
        public DropDownButtonArrowPosition ArrowPosition { get; set; }
        public RadDirection DropDownDirection { get; set; }
        public bool ExpandArrowButton { get; set; }
    }

    public class RadMenuButtonItem : RadItem
    {
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
    }

    public class RadOffice2007ScreenTipElement : RadItem { }

    public class RadLabelElement : RadItem
    {
        protected override Control CreateHost() => new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleCenter };
        public ContentAlignment TextAlignment { get => ((Label)Host).TextAlign; set => ((Label)Host).TextAlign = value; }
        public bool TextWrap { get; set; }
    }

    public class RadTextBoxElement : RadItem
    {
        public RadTextBoxElement() { TextBoxItem = new RadTextBoxItem(Host); }
        protected override Control CreateHost() => new TextBox { Width = 140 };
        public RadTextBoxItem TextBoxItem { get; }
        public HorizontalAlignment TextAlign { get => ((TextBox)Host).TextAlign; set => ((TextBox)Host).TextAlign = value; }
    }

    public class ProgressIndicatorElement : RadElement
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
    }

    public class RadProgressBarElement : RadItem
    {
        private ProgressBar Bar => (ProgressBar)Host;
        protected override Control CreateHost() => new ProgressBar { Width = 150, Height = 18 };
        public int Maximum { get => Bar.Maximum; set => Bar.Maximum = value; }
        public int Value1 { get => Bar.Value; set => Bar.Value = value; }
        public ProgressIndicatorElement IndicatorElement1 { get; } = new ProgressIndicatorElement();
        /// <summary>
        /// Dash and the separator, step and sweep settings are only stored; the plain ProgressBar
        /// draws none of the dashed or gradient indicator styles Telerik paints from them.
        /// </summary>
        public bool Dash { get; set; }
        public Color SeparatorColor1 { get; set; }
        public Color SeparatorColor2 { get; set; }
        public Color SeparatorColor3 { get; set; }
        public Color SeparatorColor4 { get; set; }
        public int SeparatorGradientAngle { get; set; }
        public float SeparatorGradientPercentage1 { get; set; }
        public float SeparatorGradientPercentage2 { get; set; }
        public int SeparatorNumberOfColors { get; set; }
        public int StepWidth { get; set; }
        public int SweepAngle { get; set; }
    }

    /// <summary>A numeric editor whose value stays within MinValue..MaxValue.</summary>
    public class RadSpinElement : RadItem
    {
        private decimal value, minValue, maxValue = 100;
        private bool syncing;
        private NumericUpDown Box => (NumericUpDown)Host;
        public event EventHandler ValueChanged;
        public event ValueChangingEventHandler ValueChanging;

        public RadSpinElement() { TextBoxItem = new RadTextBoxItem(Host); Sync(); }
        protected override Control CreateHost()
        {
            NumericUpDown box = new NumericUpDown { Width = 100, RightToLeft = System.Windows.Forms.RightToLeft.No };
            box.ValueChanged += (s, e) =>
            {
                if (syncing) return;
                Value = box.Value;
                Sync();
            };
            // Mono docks the text box before the up/down buttons, so it runs on under them:
            // in front, it fills only the room the buttons leave.
            box.Controls.OfType<TextBox>().First().BringToFront();
            return box;
        }
        private void Sync()
        {
            syncing = true;
            Box.Minimum = Math.Min(minValue, value);
            Box.Maximum = Math.Max(maxValue, value);
            Box.Value = value;
            syncing = false;
        }

        public decimal Value
        {
            get => value;
            set
            {
                // A value outside MinValue..MaxValue takes the nearest bound.
                value = Math.Max(minValue, Math.Min(maxValue, value));
                if (value == this.value) return;
                ValueChangingEventArgs args = new ValueChangingEventArgs(value);
                ValueChanging?.Invoke(this, args);
                if (args.Cancel) { Sync(); return; }
                this.value = value;
                Sync();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public decimal MinValue { get => minValue; set { minValue = value; if (this.value < value) Value = value; else Sync(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; if (this.value > value) Value = value; else Sync(); } }
        public decimal Step { get => Box.Increment; set => Box.Increment = value; }
        public int DecimalPlaces { get => Box.DecimalPlaces; set => Box.DecimalPlaces = value; }
        public RadTextBoxItem TextBoxItem { get; }
        public HorizontalAlignment TextAlignment { get => Box.TextAlign; set => Box.TextAlign = value; }
        public bool ShowBorder { get; set; }
    }

    public class RadListDataItem
    {
        internal RadDropDownListElement Owner;
        private string text;
        public string Text { get => text; set { text = value; Owner?.Refresh(this); } }
        public Font Font { get; set; }
        public bool TextWrap { get; set; }
        public bool Selected
        {
            get => Owner != null && Owner.SelectedItem == this;
            set { if (value && Owner != null) Owner.SelectedIndex = Owner.Items.IndexOf(this); }
        }
        public override string ToString() => text;
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownListElement owner;
        internal RadListDataItemCollection(RadDropDownListElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Combo.Items.Insert(index, item);
        }
    }

    public class RadDropDownTextBoxElement
    {
        internal RadDropDownTextBoxElement(Control box) { TextBoxItem = new RadTextBoxItem(box); }
        public RadTextBoxItem TextBoxItem { get; }
    }

    /// <summary>A drop-down list; items keep the order they were added in (SortStyle is not applied).</summary>
    public class RadDropDownListElement : RadItem, ISupportInitialize
    {
        public event PositionChangedEventHandler SelectedIndexChanged;
        public event EventHandler ValueChanged;
        public event EventHandler PopupOpened;
        public event RadPopupClosedEventHandler PopupClosed;

        public RadDropDownListElement()
        {
            Items = new RadListDataItemCollection(this);
            TextBox = new RadDropDownTextBoxElement(Host);
            Combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
            Combo.SelectionChangeCommitted += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            Combo.DropDown += (s, e) => PopupOpened?.Invoke(this, EventArgs.Empty);
            Combo.DropDownClosed += (s, e) => PopupClosed?.Invoke(this, new RadPopupClosedEventArgs());
        }
        protected override Control CreateHost() => new ComboBox { Width = 190, DropDownStyle = ComboBoxStyle.DropDown };
        internal ComboBox Combo => (ComboBox)Host;
        internal void Refresh(RadListDataItem item)
        {
            int index = Items.IndexOf(item);
            if (index >= 0) Combo.Items[index] = item;
        }

        public RadListDataItemCollection Items { get; }
        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }
        public RadListDataItem SelectedItem => (RadListDataItem)Combo.SelectedItem;
        public bool IsPopupOpen => Combo.DroppedDown;
        public RadDropDownTextBoxElement TextBox { get; }
        public RadDropDownStyle DropDownStyle
        {
            get => Combo.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => Combo.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public int DefaultItemsCountInDropDown { get => Combo.MaxDropDownItems; set => Combo.MaxDropDownItems = Math.Max(1, value); }
        public string EditableElementText { get => Text; set => Text = value; }
        /// <summary>
        /// MaxLength is only stored, so typed text is not cut to that length as it is in Telerik.
        /// </summary>
        public int MaxLength { get; set; }
        public int ItemHeight { get; set; }
        public SortStyle SortStyle { get; set; }
        public object AutoCompleteAppend { get; set; }
        public object AutoCompleteSuggest { get; set; }
        public object AutoCompleteDataSource { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        /// <summary>
        /// DataSource, DisplayMember, ValueMember, Value and the auto-complete settings are only
        /// stored and bind nothing; items reach the list only through Items, unlike Telerik, which
        /// fills the list from a data source.
        /// </summary>
        public object DataSource { get; set; }
        public object DefaultValue { get; set; }
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public object NullValue { get; set; }
        public object Value { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public RadEasingType DropDownAnimationEasing { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public RadElement EditorElement { get; set; }
        public object EditorManager { get; set; }
        /// <summary>
        /// Filter and FilterExpression are only stored, so every item stays in the list, whereas
        /// Telerik hides the items a filter rejects.
        /// </summary>
        public Predicate<RadListDataItem> Filter { get; set; }
        public string FilterExpression { get; set; }
        public bool Focusable { get; set; }
        public bool FormattingEnabled { get; set; }
        public bool ShowImageInEditorArea { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public string FormatString { get; set; }
        public object Owner { get; set; }
        public int OwnerOffset { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
