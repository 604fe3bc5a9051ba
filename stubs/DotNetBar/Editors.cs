// Stand-in for DotNetBar's editors (DevComponents.Editors and .DateTimeAdv): DateTimeInput and
// DoubleInput are text boxes that may be empty; an empty DateTimeInput has Text "" and Value DateTime.MinValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, ShortTime }

    public class ComboItem : Component
    {
        public string Text { get; set; }
    }

    /// <summary>Base of the editors: a text box plus side buttons, initialised through ISupportInitialize.</summary>
    public abstract class VisualControlBase : Control, ISupportInitialize
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        protected bool Updating;

        protected VisualControlBase()
        {
            Controls.Add(Box);
            Size = new Size(100, Box.PreferredHeight);
            Box.TextChanged += (s, e) => { if (!Updating) OnTyped(); };
            Box.Leave += (s, e) => Commit();
            Box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) Commit();
                else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
            };
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool FreeTextEntryMode { get; set; }
        /// <summary>
        /// No up-down buttons are ever added, whatever this is set to, unlike DotNetBar, which
        /// shows spin buttons when it is true; here only the Up and Down keys step the value.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool IsEmpty { get { return Box.Text.Trim().Length == 0; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected void SetBoxText(string text) { Updating = true; Box.Text = text; Updating = false; }
        protected abstract void OnTyped();
        protected abstract void Commit();
        protected abstract void Step(int direction);

        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.Flat, Visible = false, Font = new Font(FontFamily.GenericSansSerif, 7f) };
            button.FlatAppearance.BorderSize = 0;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DoubleInput : VisualControlBase
    {
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;
        public double Increment { get; set; } = 1;

        public double Value
        {
            get { double d; return double.TryParse(Box.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Math.Min(MaxValue, Math.Max(MinValue, d)) : 0; }
            set { SetBoxText(value.ToString(CultureInfo.CurrentCulture)); }
        }

        protected override void OnTyped() { }
        protected override void Commit() { if (!IsEmpty) Value = Value; }
        protected override void Step(int direction) { Value = Math.Min(MaxValue, Math.Max(MinValue, Value + direction * Increment)); }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { Auto, DateAndTime }

    /// <summary>Settings of the drop-down calendar (kept; the drop-down uses a WinForms MonthCalendar).</summary>
    public class MonthCalendarAdv
    {
        /// <summary>
        /// The marked dates are stored but never passed to the drop-down calendar, unlike
        /// DotNetBar's calendar, which highlights them.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// A date (Format Short) or time (Format ShortTime) editor that can be empty. Typing, the drop-down
    /// (calendar or times of day), the clear button, the arrow keys and setting Value/Text raise ValueChanged.
    /// </summary>
    public class DateTimeInput : VisualControlBase
    {
        DateTime _value = DateTime.MinValue;
        eDateTimePickerFormat _format;
        readonly Button _drop, _clear;
        ToolStripDropDown _popup;

        public DateTimeInput()
        {
            _clear = AddButton("x", (s, e) => SetValue(DateTime.MinValue, true));
            _drop = AddButton("\u25BC", (s, e) => DropDown());
        }

        public event EventHandler ValueChanged;
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public bool AutoAdvance { get; set; }
        public bool AutoOverwrite { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public eDateTimePickerFormat Format { get { return _format; } set { _format = value; SetValue(_value, true); } }
        public DateTime Value { get { return _value; } set { SetValue(value, true); } }

        public override string Text
        {
            get { return Box.Text; }
            set { DateTime d; SetValue(string.IsNullOrEmpty(value) ? DateTime.MinValue : Parse(value, out d) ? d : _value, true); }
        }

        bool Time { get { return _format == eDateTimePickerFormat.ShortTime; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Button visibility is read once, when the control is created. Later changes to
            // ButtonClear or ButtonDropDown are ignored here, unlike DotNetBar, which applies them
            // at once.
            _clear.Visible = ButtonClear.Visible;
            _drop.Visible = ButtonDropDown.Visible;
        }

        void SetValue(DateTime value, bool showText)
        {
            bool changed = value != _value;
            _value = value;
            if (showText) SetBoxText(value == DateTime.MinValue ? "" : value.ToString(Time ? "t" : "d"));
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        bool Parse(string text, out DateTime value)
        {
            DateTime parsed;
            value = _value;
            if (!DateTime.TryParse(text, out parsed)) return false;
            var date = Time ? (_value == DateTime.MinValue ? DateTime.Today : _value.Date) : parsed.Date;
            var time = Time ? parsed.TimeOfDay : (_value == DateTime.MinValue ? TimeSpan.Zero : _value.TimeOfDay);
            value = date + time;
            return true;
        }

        protected override void OnTyped()
        {
            DateTime d;
            if (IsEmpty) SetValue(DateTime.MinValue, false);
            else if (Parse(Box.Text, out d)) SetValue(d, false);
        }

        protected override void Commit() { SetValue(_value, true); }

        protected override void Step(int direction)
        {
            var start = _value == DateTime.MinValue ? (Time ? DateTime.Today.AddHours(8) : DateTime.Today) : _value;
            SetValue(Time ? start.AddMinutes(30 * direction) : start.AddDays(direction), true);
        }

        void DropDown()
        {
            _popup?.Dispose();
            var popup = _popup = new ToolStripDropDown { Padding = Padding.Empty };
            if (Time)
            {
                var list = new ListBox { Width = Math.Max(Width, 90), Height = 200 };
                for (var t = DateTime.Today; t < DateTime.Today.AddDays(1); t = t.AddMinutes(30)) list.Items.Add(t.ToString("t"));
                list.Click += (s, e) => { if (list.SelectedItem != null) { Text = (string)list.SelectedItem; popup.Close(); } };
                popup.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty });
            }
            else
            {
                var calendar = new System.Windows.Forms.MonthCalendar { MaxSelectionCount = 1, ShowToday = MonthCalendar.TodayButtonVisible };
                if (_value != DateTime.MinValue) calendar.SetDate(_value);
                calendar.DateSelected += (s, e) => { SetValue(e.Start.Date + (_value == DateTime.MinValue ? TimeSpan.Zero : _value.TimeOfDay), true); popup.Close(); };
                popup.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty });
            }
            popup.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup?.Dispose();
            base.Dispose(disposing);
        }
    }
}
