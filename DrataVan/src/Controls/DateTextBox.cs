using System;
using DrataVan.Services;

namespace DrataVan.Controls
{
    /// <summary>
    /// Text box for a date typed in short form: on leaving, "0315" becomes "03/15/yyyy" and
    /// "03151970" becomes "03/15/1970" (ToDate.FormatDate). Text it cannot read is left as typed.
    /// </summary>
    public class DateTextBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                Text = new ToDate().FormatDate(Text.Trim());
            }
            catch (FormatException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            base.OnLeave(e);
        }
    }
}
