/*
 * Address dialog built in code: six labelled rows plus OK and Cancel. The state and country lists
 * load once, when the form is constructed. ShowDialog(address) copies the address into the fields,
 * selects the matching state by abbreviation and country by name, then shows the form modally.
 * Only OK writes the fields back into the same object; Cancel leaves it unchanged.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.StateAndCountryRepository;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.Clients
{
    /// <summary>
    /// Address dialog. ShowDialog(address) edits the passed projection in place when the user
    /// clicks OK; State and Country are never left null then.
    /// </summary>
    public class AddressDetail : Form, IAddressDetail
    {
        private readonly TextBoxX _textBoxAddress1 = new TextBoxX();
        private readonly TextBoxX _textBoxAddress2 = new TextBoxX();
        private readonly TextBoxX _textBoxCity = new TextBoxX();
        private readonly TextBoxX _textBoxZip = new TextBoxX();
        private readonly ComboBox _comboBoxState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBoxState" };
        private readonly ComboBox _comboBoxCountry = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBoxCountry" };

        public AddressDetail()
        {
            Text = "Address";
            Name = "AddressDetail";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 220);
            // The rows sit 26 pixels apart, at tops 12, 38, 64, 90, 116 and 142. That leaves y at
            // 168, so the buttons go at 178.
            var y = 12;
            foreach (var field in new[] { new { Label = "Address:", Control = (Control)_textBoxAddress1 }, new { Label = "", Control = (Control)_textBoxAddress2 },
                new { Label = "City:", Control = (Control)_textBoxCity }, new { Label = "State:", Control = (Control)_comboBoxState },
                new { Label = "Zip:", Control = (Control)_textBoxZip }, new { Label = "Country:", Control = (Control)_comboBoxCountry } })
            {
                Controls.Add(new LabelX { Location = new Point(12, y), Size = new Size(70, 20), Text = field.Label });
                field.Control.Location = new Point(88, y);
                field.Control.Size = new Size(230, 20);
                Controls.Add(field.Control);
                y += 26;
            }
            var buttonOk = new ButtonX { Location = new Point(162, y + 10), Size = new Size(75, 23), Text = "OK", Name = "buttonOk", DialogResult = DialogResult.OK };
            var buttonCancel = new ButtonX { Location = new Point(243, y + 10), Size = new Size(75, 23), Text = "Cancel", Name = "buttonCancel", DialogResult = DialogResult.Cancel };
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            // The repository is read only here, so states or countries added later appear only in
            // a newly constructed dialog.
            var repository = GlobalSetup.Resolve<IStateAndCountryRepository>();
            // Items, not a DataSource: a bound list keeps a current row, so under Mono a null
            // SelectedItem would leave the earlier edit's state and country selected.
            _comboBoxState.DisplayMember = "StateName";
            _comboBoxState.Items.AddRange(repository.GetStates().ToArray<object>());
            _comboBoxCountry.DisplayMember = "CountryName";
            _comboBoxCountry.Items.AddRange(repository.GetCountries().ToArray<object>());
        }

        /// <summary>
        /// Each call reloads every field, so one dialog can be reused for several addresses.
        /// </summary>
        public DialogResult ShowDialog(AddressProjection address)
        {
            _textBoxAddress1.Text = address.Address1;
            _textBoxAddress2.Text = address.Address2;
            _textBoxCity.Text = address.City;
            _textBoxZip.Text = address.Zip;
            // Creates the form and its combo boxes before the selections below are set.
            CreateControl();
            // If the address has no state, or no listed state has its abbreviation, the match is
            // null and the selection is cleared.
            _comboBoxState.SelectedItem = _comboBoxState.Items.Cast<State>()
                .FirstOrDefault(s => address.State != null && s.StateAbbreviation == address.State.StateAbbreviation);
            // Countries are matched by CountryName, so a country whose name is not in the list
            // shows no selection.
            _comboBoxCountry.SelectedItem = _comboBoxCountry.Items.Cast<Country>()
                .FirstOrDefault(c => address.Country != null && c.CountryName == address.Country.CountryName);

            var result = ShowDialog();
            if (result == DialogResult.OK)
            {
                address.Address1 = _textBoxAddress1.Text;
                address.Address2 = _textBoxAddress2.Text;
                address.City = _textBoxCity.Text;
                address.Zip = _textBoxZip.Text;
                // With no selection, an empty State or Country object is stored rather than null.
                address.State = (State)_comboBoxState.SelectedItem ?? new State();
                address.Country = (Country)_comboBoxCountry.SelectedItem ?? new Country();
            }
            return result;
        }
    }
}
