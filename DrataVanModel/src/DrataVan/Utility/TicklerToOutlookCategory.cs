/*
 * Turns a tickler type or client type into an Outlook category. Both public constructors pass the
 * type's name and colour text to one private constructor. That constructor keeps the name and maps
 * the colour to the nearest of fifteen fixed Outlook colours.
 */
using System;
using System.Drawing;
using System.Linq;
using DrataVan.Model.Model;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace DrataVan.Utility
{
    /// <summary>
    /// The Outlook colour category of a tickler type or client type: its name, and the Outlook
    /// colour nearest to its own colour ("#RRGGBB").
    /// </summary>
    public class TicklerToOutlookCategory
    {
        // Approximate colours of Outlook's category colours 1 (red) to 15 (black).
        private static readonly int[] OutlookColors =
            {
                0xE7A1A2, 0xF9BA89, 0xF7DD8F, 0xFCFA90, 0x78D168, 0x9FDCC9, 0xC6D2B0, 0x9DB7E8,
                0xB5A1E2, 0xDAAEC2, 0xDAD9DC, 0x6B7994, 0xBFBFBF, 0x6F6F6F, 0x4F4F4F
            };

        public TicklerToOutlookCategory(TicklerType ticklerType) : this(ticklerType.Type, ticklerType.Color)
        {
        }

        public TicklerToOutlookCategory(ClientType clientType) : this(clientType.Type, clientType.Color)
        {
        }

        private TicklerToOutlookCategory(string name, string color)
        {
            CategoryName = name;
            OutlookColor = GetOutlookColor(color);
        }

        public string CategoryName { get; private set; }

        public Outlook.OlCategoryColor OutlookColor { get; private set; }

        private static Outlook.OlCategoryColor GetOutlookColor(string color)
        {
            // A missing colour gives 0, Outlook's no-colour value, which lies outside the table's
            // 1 to 15 range.
            if (string.IsNullOrEmpty(color))
                return (Outlook.OlCategoryColor)0;
            var c = ColorTranslator.FromHtml(color);
            // Squared distance in RGB space; ranking by it gives the same order as the true
            // distance, so no square root is taken.
            Func<int, int> distance = rgb => Square(((rgb >> 16) & 0xFF) - c.R) + Square(((rgb >> 8) & 0xFF) - c.G) + Square((rgb & 0xFF) - c.B);
            // On a tie OrderBy keeps the earlier index. For example, #000000 is nearest to
            // 0x4F4F4F (distance 3 × 79² = 18723) at index 14.
            var nearest = OutlookColors.Select((rgb, i) => new { i, d = distance(rgb) }).OrderBy(x => x.d).First().i;
            // Adds one because table index 0 stands for category colour 1, so the black example
            // above returns 15.
            return (Outlook.OlCategoryColor)(nearest + 1);
        }

        private static int Square(int value)
        {
            return value * value;
        }
    }
}
