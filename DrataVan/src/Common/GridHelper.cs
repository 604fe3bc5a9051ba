/*
 * Two static properties build the header and row styles from one font family and size and the
 * system highlight colours for selection, so the two differ only in font weight, back and fore
 * colours and wrapping.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DrataVan.Common
{
    /// <summary>
    /// Cell styles shared by the list windows, so every grid looks the same. Each read gives a new
    /// style that the grid may change on its own.
    /// </summary>
    public static class GridHelper
    {
        /// <summary>
        /// Header style: a bold font on the Control colour, with wrapping on so that long header
        /// text goes onto more lines instead of being cut off.
        /// </summary>
        public static DataGridViewCellStyle GridHeaderCellStyle
        {
            get
            {
                return new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = SystemColors.Control,
                    Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold),
                    ForeColor = SystemColors.WindowText,
                    SelectionBackColor = SystemColors.Highlight,
                    SelectionForeColor = SystemColors.HighlightText,
                    WrapMode = DataGridViewTriState.True
                };
            }
        }

        /// <summary>
        /// Row style: a regular font on the Window colour, with wrapping off so that each row stays
        /// one line high.
        /// </summary>
        public static DataGridViewCellStyle GridRowCellStyle
        {
            get
            {
                // Colours come from SystemColors, so the grids follow the user's Windows colour
                // scheme rather than fixed values.
                return new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = SystemColors.Window,
                    Font = new Font("Microsoft Sans Serif", 8.25F),
                    ForeColor = SystemColors.ControlText,
                    SelectionBackColor = SystemColors.Highlight,
                    SelectionForeColor = SystemColors.HighlightText,
                    WrapMode = DataGridViewTriState.False
                };
            }
        }
    }
}
