// Stand-in for PresentationControls' CheckBoxComboBox, CheckBoxComboBoxItem, CheckBoxComboBoxItemList,
// CheckBoxProperties and PopupClosedEventArgs: a combo box whose drop-down is a sizable popup of
// check boxes, one per item of its DataSource, kept in step both ways with the item's ValueMember
// property (e.g. ObjectSelectionWrapper.Selected). The box shows the DisplayMember text of its item.
// The popup is a ToolStripDropDown, not a Form, so it stays out of Application.OpenForms; its
// bottom edge is a grip that sizes it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxComboBox : ComboBox, IMessageFilter
    {
        private const int Grip = 6;
        private readonly ToolStripDropDown _popup;
        private readonly FlowLayoutPanel _list;
        private Point? _sizingFrom;

        public CheckBoxComboBox()
        {
            CheckBoxItems = new CheckBoxComboBoxItemList();
            CheckBoxProperties = new CheckBoxProperties();
            DisplayMemberSingleItem = string.Empty;
            _list = new FlowLayoutPanel { AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            var host = new ToolStripControlHost(_list) { AutoSize = false, Margin = Padding.Empty };
            _popup = new ToolStripDropDown { AutoClose = false, AutoSize = false, Padding = new Padding(1, 1, 1, Grip), Size = new Size(200, 160) };
            _popup.Items.Add(host);
            _popup.Layout += (s, e) => host.Size = _popup.DisplayRectangle.Size;
            _popup.PerformLayout(); // the layout gives the list its Parent
            _popup.MouseDown += (s, e) => _sizingFrom = e.Y >= _popup.Height - Grip ? (Point?)new Point(e.X - _popup.Width, e.Y - _popup.Height) : null;
            _popup.MouseMove += (s, e) =>
            {
                _popup.Cursor = e.Y >= _popup.Height - Grip ? Cursors.SizeNWSE : Cursors.Default;
                if (_sizingFrom != null) _popup.Size = new Size(Math.Max(Width, e.X - _sizingFrom.Value.X), Math.Max(40, e.Y - _sizingFrom.Value.Y));
            };
            _popup.MouseUp += (s, e) => _sizingFrom = null;
        }

        public event EventHandler CheckBoxCheckedChanged;

        public event EventHandler<PopupClosedEventArgs> PopupClosed;

        public CheckBoxComboBoxItemList CheckBoxItems { get; private set; }

        public CheckBoxProperties CheckBoxProperties { get; set; }

        /// <summary>
        /// Property of each item shown beside its check box; empty shows the item's own text.
        /// </summary>
        public string DisplayMemberSingleItem { get; set; }

        /// <summary>
        /// The list of check boxes; its Parent is the drop-down, whose size may be set.
        /// </summary>
        public Control DropDownControl { get { return _list; } }

        public void ClearSelection()
        {
            foreach (var item in CheckBoxItems) item.Checked = false;
        }

        internal void OnItemCheckedChanged(CheckBoxComboBoxItem item)
        {
            SetSelected(item.ComboBoxItem, item.Checked);
            Invalidate();
            if (CheckBoxCheckedChanged != null) CheckBoxCheckedChanged(item, EventArgs.Empty);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            foreach (var old in CheckBoxItems) old.Dispose();
            CheckBoxItems.Clear();
            _list.Controls.Clear();
            var items = DataSource as IEnumerable;
            if (items == null) return;
            foreach (var data in items)
            {
                var item = new CheckBoxComboBoxItem(this, data)
                {
                    Text = string.IsNullOrEmpty(DisplayMemberSingleItem) ? Convert.ToString(data) : Convert.ToString(Property(data, DisplayMemberSingleItem).GetValue(data)),
                    AutoSize = true, ForeColor = CheckBoxProperties.ForeColor
                };
                CheckBoxItems.Add(item);
                _list.Controls.Add(item);
                item.Checked = IsSelected(data);
                var notify = data as INotifyPropertyChanged;
                if (notify != null) notify.PropertyChanged += (s, a) => { if (a.PropertyName == ValueMember) item.Checked = IsSelected(s); };
            }
        }

        /// <summary>
        /// A click on the box opens the check-box popup instead of the plain list.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _popup.Width = Math.Max(_popup.Width, Width);
            _popup.Show(this, new Point(0, Height));
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// While the popup is open, a mouse press outside it closes it; a press on the box only
        /// closes it.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0xA1 && m.Msg != 0xA4) return false;
            if (_popup.Bounds.Contains(MousePosition)) return false;
            ClosePopup();
            return RectangleToScreen(ClientRectangle).Contains(MousePosition);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup.Dispose();
            base.Dispose(disposing);
        }

        private void ClosePopup()
        {
            if (!_popup.Visible) return;
            Application.RemoveMessageFilter(this);
            _popup.Close();
            OnDropDownClosed(EventArgs.Empty);
            if (PopupClosed != null) PopupClosed(this, new PopupClosedEventArgs(_popup.Height, _popup.Width));
        }

        private bool IsSelected(object data)
        {
            var property = Property(data, ValueMember);
            return property != null && (bool)property.GetValue(data);
        }

        private void SetSelected(object data, bool selected)
        {
            var property = Property(data, ValueMember);
            if (property != null && (bool)property.GetValue(data) != selected) property.SetValue(data, selected);
        }

        private static PropertyDescriptor Property(object data, string name)
        {
            return string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(data)[name];
        }
    }

    public class CheckBoxComboBoxItem : CheckBox
    {
        internal CheckBoxComboBoxItem(CheckBoxComboBox owner, object comboBoxItem)
        {
            Owner = owner;
            ComboBoxItem = comboBoxItem;
        }

        public CheckBoxComboBox Owner { get; private set; }

        /// <summary>
        /// The DataSource item this check box stands for.
        /// </summary>
        public object ComboBoxItem { get; private set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Owner.OnItemCheckedChanged(this);
        }
    }

    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        public List<CheckBoxComboBoxItem> CheckedItems
        {
            get { return this.Where(i => i.Checked).ToList(); }
        }
    }

    public class CheckBoxProperties
    {
        public CheckBoxProperties()
        {
            ForeColor = SystemColors.ControlText;
        }

        public Color ForeColor { get; set; }
    }

    public class PopupClosedEventArgs : EventArgs
    {
        public PopupClosedEventArgs(int height, int width)
        {
            Height = height;
            Width = width;
        }

        public int Height { get; private set; }

        public int Width { get; private set; }
    }
}
