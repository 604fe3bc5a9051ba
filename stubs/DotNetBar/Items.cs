// Stand-in for DotNetBar's item model (BaseItem, ButtonItem, LabelItem, item containers, Command):
// items keep their state and are drawn as WinForms ToolStrip items wherever a bar or menu shows them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Turns DotNetBar text markup (&lt;b&gt;, &lt;font&gt;, &lt;div&gt;, &lt;br /&gt;) into plain text.</summary>
    internal static class Markup
    {
        /// <summary>
        /// DotNetBar renders these tags as styled text, but here the styling is dropped and only
        /// the characters stay; line breaks become newlines and five entities are decoded.
        /// </summary>
        public static string Strip(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text;
            text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(text, "<[^>]*>", "").Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BaseItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BaseItem : Component
    {
        string _text;
        bool _visible = true, _enabled = true;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; Sync(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Sync(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Sync(); } }
        public string Tooltip { get; set; }
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        public bool GlobalItem { get; set; }
        public bool Stretch { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public event EventHandler Click;

        internal virtual void OnItemClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal void Sync() { foreach (var view in Views.ToArray()) Apply(view); }

        internal virtual void Apply(ToolStripItem view)
        {
            view.Text = Markup.Strip(_text)?.Replace("\n", " ");
            view.AutoToolTip = false;
            view.ToolTipText = Tooltip;
            view.Visible = _visible;
            view.Enabled = _enabled;
        }

        /// <summary>Adds this item's WinForms view(s) to a bar (menu = false) or a drop-down menu.</summary>
        internal virtual void Render(ToolStripItemCollection target, bool menu)
        {
            var view = CreateView(menu);
            if (view == null) return;
            if (BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            var split = view as ToolStripSplitButton;
            if (split != null) split.ButtonClick += (s, e) => OnItemClick();
            else view.Click += (s, e) =>
            {
                var drop = view as ToolStripDropDownItem;
                if (drop == null || !drop.HasDropDownItems) OnItemClick();
            };
            Apply(view);
            target.Add(view);
        }

        internal virtual ToolStripItem CreateView(bool menu) { return menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton(); }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BaseItem> items, bool menu)
        {
            foreach (var old in target.Cast<ToolStripItem>().ToArray()) old.Dispose();
            target.Clear();
            foreach (var item in items) item.Render(target, menu);
        }
    }

    public class PopupItem : BaseItem
    {
        static ContextMenuStrip _popup;

        /// <summary>Shows the sub items as a context menu at the given screen point.</summary>
        public void Popup(Point screenPoint)
        {
            _popup?.Dispose();
            _popup = new ContextMenuStrip();
            Fill(_popup.Items, SubItems, true);
            _popup.Show(screenPoint);
        }
    }

    public class ImageItem : PopupItem { }

    public class ButtonItem : ImageItem
    {
        Image _image;
        bool _checked;
        Command _command;

        public ButtonItem() { }
        public ButtonItem(string name, string text) { Name = name; Text = text; }

        public Image Image { get { return _image; } set { _image = value; Sync(); } }
        public bool Checked { get { return _checked; } set { _checked = value; Sync(); } }
        public Command Command
        {
            get { return _command; }
            set { _command?.Targets.Remove(this); _command = value; _command?.Targets.Add(this); }
        }
        /// <summary>
        /// These look and layout settings are only stored, and Apply ignores them. DotNetBar uses
        /// them when it paints the button, so here, for example, ButtonStyle does not change
        /// whether the image or the text is shown.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public Size ImageFixedSize { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public eHotTrackingStyle HotTrackingStyle { get; set; }

        internal override void OnItemClick()
        {
            base.OnItemClick();
            _command?.Execute(this);
        }

        internal override ToolStripItem CreateView(bool menu)
        {
            ToolStripDropDownItem drop;
            if (menu) drop = new ToolStripMenuItem();
            else if (SubItems.Count == 0) return new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
            else if (AutoExpandOnClick) drop = new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            else drop = new ToolStripSplitButton { TextImageRelation = TextImageRelation.ImageAboveText };
            if (SubItems.Count > 0)
            {
                Fill(drop.DropDownItems, SubItems, true);
                drop.DropDownOpening += (s, e) => Fill(drop.DropDownItems, SubItems, true);
            }
            return drop;
        }

        internal override void Apply(ToolStripItem view)
        {
            base.Apply(view);
            if (!(view is ToolStripMenuItem) && view.Text != null && view.Text.Length > 12 && view.Text.Contains(" "))
            {
                // a bar button shows a long caption on two lines, split at the space nearest the middle
                int middle = view.Text.Length / 2, left = view.Text.LastIndexOf(' ', middle), right = view.Text.IndexOf(' ', middle);
                int at = left < 0 ? right : right < 0 || middle - left <= right - middle ? left : right;
                view.Text = view.Text.Substring(0, at) + "\n" + view.Text.Substring(at + 1);
            }
            view.Image = _image;
            view.DisplayStyle = _image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            var button = view as ToolStripButton;
            if (button != null) button.Checked = _checked;
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null) menuItem.Checked = _checked;
        }
    }

    /// <summary>The application ("File") button: always opens its sub items as a menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        internal override ToolStripItem CreateView(bool menu)
        {
            if (menu) return base.CreateView(true);
            var drop = new ToolStripDropDownButton();
            Fill(drop.DropDownItems, SubItems, true);
            drop.DropDownOpening += (s, e) => Fill(drop.DropDownItems, SubItems, true);
            return drop;
        }
    }

    public class RibbonTabItem : ButtonItem
    {
        RibbonPanel _panel;

        public RibbonPanel Panel
        {
            get { return _panel; }
            set
            {
                _panel = value;
                (value?.Parent as RibbonControl)?.RebuildTabs();
            }
        }

        /// <summary>Makes this the selected tab of the ribbon that hosts its panel.</summary>
        public void Select()
        {
            var ribbon = _panel?.Parent as RibbonControl;
            if (ribbon != null) ribbon.SelectTab(this); else Checked = true;
        }

        internal override void OnItemClick()
        {
            Select();
            base.OnItemClick();
        }
    }

    public class LabelItem : BaseItem
    {
        /// <summary>
        /// Colors, borders and padding are only stored; the view is always a bold ToolStripLabel.
        /// DotNetBar paints the label with these settings.
        /// </summary>
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }

        internal override ToolStripItem CreateView(bool menu)
        {
            var label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }
    }

    public class ComboBoxItem : ImageItem
    {
        public int DropDownHeight { get; set; }
        internal override ToolStripItem CreateView(bool menu) { return new ToolStripComboBox { DropDownHeight = Math.Max(DropDownHeight, 1) }; }
    }

    public class QatCustomizeItem : BaseItem
    {
        /// <summary>
        /// A null view means Render adds nothing, so this item never appears here. DotNetBar shows
        /// it as the Quick Access Toolbar's customize drop-down.
        /// </summary>
        internal override ToolStripItem CreateView(bool menu) { return null; }
    }

    /// <summary>Lays out sub items; here its sub items are shown in place of the container.</summary>
    public class ItemContainer : ImageItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }

        internal override void Render(ToolStripItemCollection target, bool menu)
        {
            if (!Visible) return;
            if (BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            foreach (var item in SubItems) item.Render(target, menu);
        }
    }

    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>
    /// A command shared by items and buttons: a click on a bound item raises Executed with the item
    /// as sender; Checked and Enabled are passed on to the bound items.
    /// </summary>
    public class Command : Component
    {
        bool _checked, _enabled = true;
        internal readonly List<object> Targets = new List<object>();

        public Command() { }
        public Command(IContainer container) { container.Add(this); }

        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public event EventHandler Executed;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                foreach (var t in Targets) { if (t is ButtonItem) ((ButtonItem)t).Checked = value; else ((ButtonX)t).Checked = value; }
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                foreach (var t in Targets) { if (t is ButtonItem) ((ButtonItem)t).Enabled = value; else ((ButtonX)t).Enabled = value; }
            }
        }

        internal void Execute(object sender) { Executed?.Invoke(sender ?? this, EventArgs.Empty); }
    }
}
