/*
 * Grid combo box editor bound to the given unit list; DropDownList style lets the user pick only
 * listed values, not type text.
 */
using System.Windows.Forms;

namespace DrataVan.Controls
{
    public class TicklerUnitGridComboBoxEditControl : DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl
    {
        public TicklerUnitGridComboBoxEditControl(System.Collections.IEnumerable unitArray)
        {
            this.DataSource = unitArray;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
