// Stand-in for DotNetBar's controls (LabelX, ButtonX and DevComponents.DotNetBar.Controls): each derives
// from the WinForms control it resembles; styling members are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A label whose text may carry DotNetBar markup; the markup is dropped.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public override string Text { get { return base.Text; } set { base.Text = Markup.Strip(value); } }
        public StringAlignment TextAlignment { get { return _h; } set { _h = value; Align(); } }
        public StringAlignment TextLineAlignment { get { return _v; } set { _v = value; Align(); } }
        public bool WordWrap { get; set; }
        StringAlignment _h, _v = StringAlignment.Center;

        void Align()
        {
            int row = _v == StringAlignment.Near ? 0 : _v == StringAlignment.Center ? 1 : 2;
            int col = _h == StringAlignment.Near ? 0 : _h == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>A button that also runs its Command's Executed (sender = the button) when clicked.</summary>
    public class ButtonX : Button
    {
        Command _command;
        bool _checked;

        public override string Text { get { return base.Text; } set { base.Text = Markup.Strip(value); } }
        public Command Command
        {
            get { return _command; }
            set { _command?.Targets.Remove(this); _command = value; _command?.Targets.Add(this); }
        }
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; BackColor = value ? Color.FromArgb(255, 213, 140) : SystemColors.Control; UseVisualStyleBackColor = !value; }
        }
        public eButtonColor ColorTable { get; set; }
        public eImagePosition ImagePosition
        {
            get { return TextImageRelation == TextImageRelation.ImageAboveText ? eImagePosition.Top : eImagePosition.Left; }
            set { TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText; }
        }
        public object Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Tooltip { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _command?.Execute(this);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxPosition CheckBoxPosition
        {
            get { return CheckAlign == ContentAlignment.MiddleRight ? eCheckBoxPosition.Right : eCheckBoxPosition.Left; }
            set { CheckAlign = value == eCheckBoxPosition.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Null text is taken as empty, as the control does (Mono's MaskedTextBox throws on null).</summary>
        public override string Text { get { return base.Text; } set { base.Text = value ?? string.Empty; } }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Owner-drawn items are drawn by the control itself (text of the DisplayMember).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class TextBoxDropDown : TextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    public class ReflectionImage : PictureBox
    {
        public ReflectionImage() { SizeMode = PictureBoxSizeMode.Zoom; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool SelectAllSignVisible { get; set; }
    }

    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn { }

    public class BeforeCellPaintEventArgs : EventArgs
    {
        public BeforeCellPaintEventArgs(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    /// <summary>
    /// A text column whose cells, before painting, put their value into the column's Text, raise
    /// BeforeCellPaint (sender = the column) and then draw the column's Image and Text.
    /// </summary>
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewLabelXColumn() { CellTemplate = new LabelXCell(); }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool UseMnemonic { get; set; }
        public bool WordWrap { get { return DefaultCellStyle.WrapMode == DataGridViewTriState.True; } set { DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.NotSet; } }
        public event EventHandler<BeforeCellPaintEventArgs> BeforeCellPaint;

        internal bool Painting(int row, int column, object formattedValue)
        {
            if (BeforeCellPaint == null) return false;
            Text = Convert.ToString(formattedValue);
            Image = null;
            BeforeCellPaint(this, new BeforeCellPaintEventArgs(row, column));
            return true;
        }

        class LabelXCell : DataGridViewTextBoxCell
        {
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
                object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                var column = OwningColumn as DataGridViewLabelXColumn;
                if (column == null || rowIndex < 0)
                {
                    base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                    return;
                }
                var text = column.Painting(rowIndex, ColumnIndex, formattedValue) ? column.Text : Convert.ToString(formattedValue);
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, null, errorText, cellStyle, advancedBorderStyle, paintParts);
                var image = column.Image;
                if (image != null)
                    graphics.DrawImage(image, cellBounds.X + (cellBounds.Width - image.Width) / 2, cellBounds.Y + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (column.UseMnemonic ? 0 : TextFormatFlags.NoPrefix)
                    | (cellStyle.WrapMode == DataGridViewTriState.True ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                var align = cellStyle.Alignment.ToString();
                flags |= align.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : align.EndsWith("Right") ? TextFormatFlags.Right : 0;
                var color = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
                TextRenderer.DrawText(graphics, text, cellStyle.Font, Rectangle.Inflate(cellBounds, -2, 0), color, flags);
            }
        }
    }

    /// <summary>A busy indicator: while IsRunning, a ring of dots turns.</summary>
    public class CircularProgress : Control
    {
        readonly Timer _timer = new Timer { Interval = 100 };
        int _step;

        public CircularProgress()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            _timer.Tick += (s, e) => { _step = (_step + 1) % 12; Invalidate(); };
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool IsRunning { get { return _timer.Enabled; } set { _timer.Enabled = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsRunning) return;
            float r = Math.Min(Width, Height) / 2f - 4, dot = Math.Max(3, r / 4);
            for (int i = 0; i < 12; i++)
            {
                double a = Math.PI * 2 * i / 12;
                int alpha = 40 + 215 * ((i - _step + 12) % 12) / 11;
                using (var b = new SolidBrush(Color.FromArgb(alpha, ForeColor)))
                    e.Graphics.FillEllipse(b, Width / 2f + (float)Math.Cos(a) * (r - dot / 2) - dot / 2, Height / 2f + (float)Math.Sin(a) * (r - dot / 2) - dot / 2, dot, dot);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
