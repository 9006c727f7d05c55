// Stand-in for the Telerik UI for WinForms library: the ribbon bar with its tabs, contextual tab
// groups, groups and button groups, and the status strip, laid out with WinForms panels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum RadStatusBarLayoutStyle { Stack, Overflow, Grid }

    public class CommandTabEventArgs : EventArgs
    {
        public CommandTabEventArgs(RibbonTab commandTab) { CommandTab = commandTab; }
        public RibbonTab CommandTab { get; }
    }
    public delegate void CommandTabEventHandler(object sender, CommandTabEventArgs args);

    internal static class Flow
    {
        public static FlowLayoutPanel Panel(FlowDirection direction) =>
            new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, FlowDirection = direction, Margin = new Padding(1) };
    }

    /// <summary>A row (or column) of elements.</summary>
    public class RadRibbonBarButtonGroup : RadItem
    {
        private Orientation orientation;
        public RadRibbonBarButtonGroup() { Items = new RadItemOwnerCollection(Host); }
        /// <summary>
        /// Items always flow right to left, or top to bottom when Vertical, whatever RightToLeft
        /// says; Telerik flows left to right unless RightToLeft is set.
        /// </summary>
        protected override Control CreateHost() => Flow.Panel(FlowDirection.RightToLeft);
        public RadItemOwnerCollection Items { get; }
        public Orientation Orientation
        {
            get => orientation;
            set { orientation = value; ((FlowLayoutPanel)Host).FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.RightToLeft; }
        }
        public bool ShowBackColor { get; set; }
        public bool ShowBorder { get; set; }
    }

    /// <summary>A captioned box of elements inside a ribbon tab.</summary>
    public class RadRibbonBarGroup : RadItem
    {
        private readonly FlowLayoutPanel items = Flow.Panel(FlowDirection.RightToLeft);
        private readonly Label caption = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Anchor = AnchorStyles.None };
        private Orientation orientation;
        public RadRibbonBarGroup()
        {
            Host.Controls.Add(items);
            Host.Controls.Add(caption);
            Items = new RadItemOwnerCollection(items);
        }
        protected override Control CreateHost()
        {
            FlowLayoutPanel panel = Flow.Panel(FlowDirection.TopDown);
            panel.BorderStyle = BorderStyle.FixedSingle;
            return panel;
        }
        public override string Text { get => caption.Text; set => caption.Text = value; }
        public RadItemOwnerCollection Items { get; }
        public Orientation Orientation
        {
            get => orientation;
            set { orientation = value; items.FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.RightToLeft; }
        }
    }

    public class RibbonTab : RadItem
    {
        internal RadRibbonBar Ribbon;
        internal ContextualTabGroup Group;
        internal readonly Button Header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
        public RibbonTab()
        {
            Items = new RadItemOwnerCollection(Host);
            Host.Dock = DockStyle.Fill;
            Header.FlatAppearance.BorderSize = 0;
            Header.Click += (s, e) => { IsSelected = true; OnClick(); };
            Host.TextChanged += (s, e) => Header.Text = Host.Text;
            VisibilityChanged += (s, e) => Ribbon?.RefreshTabs();
        }
        protected override Control CreateHost()
        {
            FlowLayoutPanel panel = Flow.Panel(FlowDirection.RightToLeft);
            panel.AutoSize = false;
            return panel;
        }
        public RadItemOwnerCollection Items { get; }
        internal bool Shown => Group != null ? Group.Visibility == ElementVisibility.Visible : Visibility == ElementVisibility.Visible;
        public bool IsSelected
        {
            get => Ribbon != null && Ribbon.SelectedTab == this;
            set { if (value) Ribbon?.Select(this); }
        }
    }

    /// <summary>A set of tabs that shows only while the group is Visible.</summary>
    public class ContextualTabGroup : RadItem
    {
        internal RadRibbonBar Ribbon;
        public ContextualTabGroup()
        {
            TabItems = new RadItemOwnerCollection((item, index) => { ((RibbonTab)item).Group = this; Ribbon?.RefreshTabs(); });
            VisibilityChanged += (s, e) => Ribbon?.RefreshTabs();
        }
        public RadItemOwnerCollection TabItems { get; }
    }

    /// <summary>A tabbed command bar docked at the top of its form.</summary>
    public class RadRibbonBar : UserControl, ISupportInitialize
    {
        private readonly FlowLayoutPanel headers = Flow.Panel(FlowDirection.RightToLeft);
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();
        public event CommandTabEventHandler CommandTabSelected;

        public RadRibbonBar()
        {
            headers.AutoSize = false;
            headers.Dock = DockStyle.Top;
            headers.Height = 28;
            Controls.Add(content);
            Controls.Add(headers);
            Dock = DockStyle.Top;
            Height = 162;
            CommandTabs = new RadItemOwnerCollection((item, index) =>
            {
                RibbonTab tab = (RibbonTab)item;
                tab.Ribbon = this;
                tabs.Insert(index, tab);
                headers.Controls.Add(tab.Header);
                headers.Controls.SetChildIndex(tab.Header, index);
                RefreshTabs();
            });
            ContextualTabGroups = new RadItemOwnerCollection((item, index) => { ((ContextualTabGroup)item).Ribbon = this; RefreshTabs(); });
        }

        internal RibbonTab SelectedTab { get; private set; }

        internal void Select(RibbonTab tab)
        {
            if (tab == SelectedTab || !tab.Shown) return;
            if (SelectedTab != null) { SelectedTab.Header.BackColor = SystemColors.Control; content.Controls.Remove(SelectedTab.Host); }
            SelectedTab = tab;
            tab.Header.BackColor = SystemColors.ControlLightLight;
            tab.Host.Visible = true;
            content.Controls.Add(tab.Host);
            CommandTabSelected?.Invoke(this, new CommandTabEventArgs(tab));
        }

        internal void RefreshTabs()
        {
            foreach (RibbonTab tab in tabs) tab.Header.Visible = tab.Shown;
            if (SelectedTab == null || !SelectedTab.Shown)
            {
                RibbonTab first = tabs.Find(t => t.Shown);
                if (first != null) Select(first);
            }
        }

        /// <summary>The bar keeps the height it is given.</summary>
        public override bool AutoSize { get => false; set { } }
        public RadItemOwnerCollection CommandTabs { get; }
        public RadItemOwnerCollection ContextualTabGroups { get; }
        public RadMenuButtonItem ExitButton { get; } = new RadMenuButtonItem();
        public RadMenuButtonItem OptionsButton { get; } = new RadMenuButtonItem();
        public ImageList ImageList { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool ShowExpandButton { get; set; }
        public Image StartButtonImage { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadStatusStrip : FlowLayoutPanel, ISupportInitialize
    {
        public RadStatusStrip()
        {
            Dock = DockStyle.Bottom;
            Height = 26;
            FlowDirection = FlowDirection.RightToLeft;
            Items = new RadItemOwnerCollection(this);
        }
        public RadItemOwnerCollection Items { get; }
        public RadStatusBarLayoutStyle LayoutStyle { get; set; }
        public bool SizingGrip { get; set; }
        /// <summary>
        /// Does nothing in this stub, unlike Telerik, where a spring item stretches to fill the
        /// strip's spare width.
        /// </summary>
        public void SetSpring(RadElement item, bool spring) { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
