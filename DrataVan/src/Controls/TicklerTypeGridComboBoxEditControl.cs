using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DevComponents.DotNetBar.SuperGrid;

namespace DrataVan.Controls
{
    /// <summary>
    /// Drop-down editor for a SuperGrid cell listing tickler types; the list is loaded once, when
    /// the control is built.
    /// </summary>
    public class TicklerTypeGridComboBoxEditControl : GridComboBoxExEditControl
    {
        private readonly ITicklerTypeRepository _ticklerTypeRepository;
        private readonly IUserOptionRepository _optionRepository;

        public TicklerTypeGridComboBoxEditControl(IEnumerable orderArray)

        {
            _ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
            _optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();

            //Get the sort order instead of passing it directly into GetTicklerTypes because we need to see the return list at this point to set
            //the display properties.
            var sortOrder = _optionRepository.GetOption(@"TicklerType.SortOrder");

            // The list is materialised here so its items are in hand before the display and value
            // members are bound to it.
            var resultArray = _ticklerTypeRepository.GetTicklerTypes(sortOrder).ToList();

            this.DisplayMember = "Type";
            this.ValueMember = "TicklerTypeId";
            // Items bind by TicklerTypeId and show Type, so both property names must match the
            // model exactly.
            this.DataSource = resultArray.ToList();
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
