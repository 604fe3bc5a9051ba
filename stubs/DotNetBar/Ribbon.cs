// Stand-in for DotNetBar's forms and ribbon: Office2007Form/Office2007RibbonForm are plain Forms;
// RibbonControl shows the File button and one tab per visible RibbonTabItem of its Items over their RibbonPanels,
// RibbonBar shows its items on a ToolStrip, and RibbonBarMergeContainers of the active MDI child are
// merged into the main form's ribbon as extra tabs. When a panel's bars are wider than the panel, the
// bars with AutoOverflowEnabled collapse, rightmost first, into one button that drops down their items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// DotNetBar's form paints its own Office-style caption and frame, while this one keeps the
    /// standard window frame.
    /// </summary>
    public class Office2007Form : Form { }

    public class Office2007RibbonForm : Office2007Form { }

    public class RibbonPanel : Panel
    {
        /// <summary>
        /// The color scheme and the three styles are only stored; this panel paints no background
        /// from them, unlike DotNetBar's.
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        /// <summary>Bars docked left lie right to left in Controls order, so the rightmost ones collapse first.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            var bars = Controls.OfType<RibbonBar>().Where(b => b.Visible).ToList();
            int over = bars.Sum(b => b.ExpandedWidth) - (ClientSize.Width - Padding.Horizontal);
            foreach (var bar in bars)
            {
                bar.Collapsed = over > 0 && bar.AutoOverflowEnabled && bar.CollapsedWidth < bar.ExpandedWidth;
                if (bar.Collapsed) over -= bar.ExpandedWidth - bar.CollapsedWidth;
            }
            base.OnLayout(e);
        }
    }

    public class RibbonBarMergeContainer : RibbonPanel
    {
        internal Control Home;

        public RibbonBarMergeContainer() { RibbonTabItem = new RibbonTabItem { Panel = this }; }

        public RibbonTabItem RibbonTabItem { get; }
        public int MergeRibbonTabItemIndex { get; set; }
        public string RibbonTabText { get { return RibbonTabItem.Text; } set { RibbonTabItem.Text = value; } }
    }

    public class RibbonControl : ContainerControl
    {
        readonly ToolStrip _tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        RibbonTabItem _selected;
        Form _host, _mergedChild;
        readonly List<RibbonBarMergeContainer> _merged = new List<RibbonBarMergeContainer>();

        public RibbonControl()
        {
            Controls.Add(_tabs);
            QuickToolbarItems.Changed += (s, e) => RebuildTabs();
            Items.Changed += (s, e) => RebuildTabs();
        }

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public SubItemsCollection QuickToolbarItems { get; } = new SubItemsCollection();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public SystemTextStrings SystemText { get; } = new SystemTextStrings();
        /// <summary>
        /// These settings have no effect here. In DotNetBar, CaptionVisible puts the form caption
        /// into the ribbon and KeyTipsEnabled shows key tips when Alt is pressed.
        /// </summary>
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public bool KeyTipsEnabled { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        IEnumerable<RibbonTabItem> Tabs
        {
            get
            {
                var tabs = Items.OfType<RibbonTabItem>().ToList();
                foreach (var m in Controls.OfType<RibbonBarMergeContainer>())
                    tabs.Insert(Math.Min(Math.Max(m.MergeRibbonTabItemIndex, 0), tabs.Count), m.RibbonTabItem);
                return tabs;
            }
        }

        internal void RebuildTabs()
        {
            var tabs = Tabs.ToList();
            BaseItem.Fill(_tabs.Items, QuickToolbarItems.Concat(tabs), false);
            if (!Created) return;
            if (_selected == null || !_selected.Visible || !tabs.Contains(_selected))
                _selected = tabs.LastOrDefault(t => t.Checked && t.Visible) ?? tabs.FirstOrDefault(t => t.Visible);
            if (_selected != null) SelectTab(_selected);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RebuildTabs();
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            _selected = tab;
            foreach (var t in Tabs)
            {
                t.Checked = t == tab;
                if (t.Panel != null) t.Panel.Visible = t == tab;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == _tabs) return;
            _tabs.SendToBack();
            if (e.Control is RibbonPanel) { e.Control.Dock = DockStyle.Fill; RebuildTabs(); }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is RibbonPanel) RebuildTabs();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var form = FindForm();
            if (form == null || form == _host) return;
            _host = form;
            form.MdiChildActivate += (s, a) => Merge(form.ActiveMdiChild);
        }

        /// <summary>Moves the merge containers of the active MDI child into this ribbon (and the previous child's back).</summary>
        void Merge(Form child)
        {
            if (child != null && (child == _mergedChild || child.IsDisposed || !child.Visible)) return;
            if (_mergedChild != null) { _mergedChild.FormClosed -= ChildGone; _mergedChild.VisibleChanged -= ChildGone; }
            _mergedChild = child;
            foreach (var m in _merged)
            {
                Controls.Remove(m);
                m.Visible = false;
                if (m.Home == null || m.Home.IsDisposed || m.Home.Disposing) m.Dispose();
                else m.Home.Controls.Add(m);
            }
            _merged.Clear();
            if (child == null) return;
            child.FormClosed += ChildGone;
            child.VisibleChanged += ChildGone;
            foreach (var m in Find(child).ToList())
            {
                m.Home = m.Parent;
                m.Parent.Controls.Remove(m);
                _merged.Add(m);
                Controls.Add(m);
            }
            if (_merged.Count > 0) SelectTab(_merged[0].RibbonTabItem);
        }

        void ChildGone(object sender, EventArgs e)
        {
            var child = (Form)sender;
            if (e is FormClosedEventArgs || !child.Visible) Merge(null);
        }

        static IEnumerable<RibbonBarMergeContainer> Find(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is RibbonBarMergeContainer) yield return (RibbonBarMergeContainer)c;
                else foreach (var m in Find(c)) yield return m;
            }
        }
    }

    /// <summary>A ribbon group: its items on a ToolStrip, its title below, other child controls on top.</summary>
    public class RibbonBar : ContainerControl
    {
        readonly ToolStrip _strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, AutoSize = false, ImageScalingSize = new Size(32, 32) };
        bool _layingOut, _collapsed;

        public RibbonBar()
        {
            Controls.Add(_strip);
            Items.Changed += (s, e) => { Render(); PerformLayout(); };
            _strip.Layout += (s, e) => { if (!_layingOut) PerformLayout(); };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }

        int TitleHeight { get { return Font.Height + 4; } }

        /// <summary>The width with every item shown, as last laid out so.</summary>
        internal int ExpandedWidth { get; private set; }

        internal int CollapsedWidth
        {
            get
            {
                var title = Markup.Strip(Text) ?? "";
                using (var button = new ToolStripDropDownButton(title) { Font = _strip.Font })
                    return Math.Max(button.GetPreferredSize(Size.Empty).Width + _strip.Padding.Horizontal + 2, TextRenderer.MeasureText(title, Font).Width) + 6;
            }
        }

        /// <summary>A collapsed bar shows one button, titled like the bar, whose drop-down holds its items.</summary>
        internal bool Collapsed
        {
            get { return _collapsed; }
            set { if (_collapsed != value) { _collapsed = value; Render(); PerformLayout(); } }
        }

        void Render()
        {
            if (!_collapsed) { BaseItem.Fill(_strip.Items, Items, false); return; }
            var button = new ToolStripDropDownButton(Markup.Strip(Text)) { AutoToolTip = false };
            BaseItem.Fill(button.DropDownItems, Items, true);
            BaseItem.Fill(_strip.Items, new BaseItem[0], false);
            _strip.Items.Add(button);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != _strip) _strip.SendToBack();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (_layingOut) return;
            _layingOut = true;
            try
            {
                _strip.Bounds = new Rectangle(0, 0, Width - 1, Math.Max(0, Height - TitleHeight));
                _strip.Visible = Items.Count > 0;
                if (Items.Count > 0)
                {
                    int width = Math.Max(MinimumSize.Width, Math.Max(_strip.GetPreferredSize(Size.Empty).Width, TextRenderer.MeasureText(Text ?? "", Font).Width) + 6);
                    if (!_collapsed) ExpandedWidth = width;
                    if (width != Width) Width = width;
                    _strip.Width = Width - 1;
                }
                base.OnLayout(e);
            }
            finally { _layingOut = false; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (_collapsed) Render(); PerformLayout(); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var title = new Rectangle(0, Height - TitleHeight, Width - 1, TitleHeight);
            TextRenderer.DrawText(e.Graphics, Markup.Strip(Text), Font, title, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 2, Width - 1, Height - 3);
        }
    }

    /// <summary>Holds the context menus of a form; it is not shown itself (menus open through ButtonItem.Popup).</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar() { Visible = false; }
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
