using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrataVan.Common
{
    /// <summary>
    /// Drop-down of named colours drawn with a swatch. Item 0 means "no colour"; the other items
    /// are colour names, so SelectedItem can be set with a name such as Utility.ConvertHexToColorName
    /// gives.
    /// </summary>
    public class ColorComboBox : ComboBox
    {
        public const string NoColor = "(None)";

        public ColorComboBox(bool includeSystemColors)
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Items.Add(NoColor);
            Items.AddRange(Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
                .Select(Color.FromKnownColor)
                .Where(c => (includeSystemColors || !c.IsSystemColor) && c.A == 255)
                .Select(c => (object)c.Name).ToArray());
        }

        /// <summary>
        /// Set with a colour name or an ARGB hex name ("ffff0000"); the entry of the same colour is
        /// selected, "no colour" when there is none.
        /// </summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem; }
            set
            {
                var name = (string)value;
                var color = Color.FromName(name);
                int argb;
                if (!color.IsKnownColor && int.TryParse(name, System.Globalization.NumberStyles.HexNumber, null, out argb)) color = Color.FromArgb(argb);
                var item = Items.Cast<string>().Skip(1).FirstOrDefault(i => Color.FromName(i).ToArgb() == color.ToArgb());
                SelectedIndex = item == null ? 0 : Items.IndexOf(item);
            }
        }

        /// <summary>
        /// Color.Empty for the "no colour" entry.
        /// </summary>
        public Color SelectedColor
        {
            get { return SelectedIndex > 0 ? Color.FromName((string)SelectedItem) : Color.Empty; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                var name = (string)Items[e.Index];
                if (e.Index > 0)
                {
                    using (var brush = new SolidBrush(Color.FromName(name)))
                    {
                        e.Graphics.FillRectangle(brush, e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4);
                    }
                    e.Graphics.DrawRectangle(Pens.Black, e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4);
                }
                TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(e.Bounds.Left + 26, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
