/*
 * Builds the whole dialog in code with a fixed size. The two date pickers are enabled only while
 * Custom is checked, and the user list is shown only when the constructor asks for it. Without the
 * list the buttons sit at y 70; with it they move under the list and the window grows to match. On
 * OK the choice becomes a ThisMonthFilter or a CustomDateFilter, the Key of each checked entry is
 * collected, and the form closes before the callback runs; Cancel just closes without calling it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Repositories.UserRepository;

namespace DrataVan.Views.Reports
{
    /// <summary>
    /// Asks for a report period (this month or a custom range) and, when asked for, the users to
    /// report on. OK closes the window and hands the date filter and the checked user ids to the
    /// callback.
    /// </summary>
    public class CommonReportFilter : Form
    {
        /// <summary>
        /// Runs only from OK, with a one-item filter sequence and the checked user ids.
        /// </summary>
        private readonly Action<IEnumerable<IFilter>, IEnumerable<string>> _apply;
        private readonly RadioButton radioThisMonth = new RadioButton { Name = "radioThisMonth", Text = "This Month", Checked = true, Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton radioCustom = new RadioButton { Name = "radioCustom", Text = "Custom:", Location = new Point(12, 38), AutoSize = true };
        /// <summary>
        /// Both pickers start disabled because This Month starts checked; the CheckedChanged
        /// handler on Custom toggles them.
        /// </summary>
        private readonly DateTimePicker dateFrom = new DateTimePicker { Name = "dateFrom", Format = DateTimePickerFormat.Short, Location = new Point(110, 36), Width = 110, Enabled = false };
        private readonly DateTimePicker dateTo = new DateTimePicker { Name = "dateTo", Format = DateTimePickerFormat.Short, Location = new Point(230, 36), Width = 110, Enabled = false };
        /// <summary>
        /// Items are KeyValuePair entries of user id and display name, so Value is shown and
        /// buttonOk_Click casts checked items back to that pair to read Key.
        /// </summary>
        private readonly CheckedListBox listUsers = new CheckedListBox { Name = "listUsers", Location = new Point(12, 70), Size = new Size(328, 120), CheckOnClick = true, DisplayMember = "Value", ValueMember = "Key" };
        private readonly Button buttonOk = new Button { Name = "buttonOk", Text = "OK", Size = new Size(75, 23) };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Size = new Size(75, 23), DialogResult = DialogResult.Cancel };

        public CommonReportFilter(Action<IEnumerable<IFilter>, IEnumerable<string>> apply, string title, bool showUserFilter)
        {
            _apply = apply;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            // The buttons' y position when there is no user list.
            var bottom = 70;
            listUsers.Visible = showUserFilter;
            if (showUserFilter)
            {
                // Every active user starts checked, so OK without changes reports on all of them.
                var users = GlobalSetup.Resolve<IUserRepository>().GetActiveUsers()
                    .Select(u => new KeyValuePair<string, string>(u.UserId, string.Format("{0} {1}", u.FirstName, u.LastName).Trim()));
                foreach (var user in users)
                {
                    listUsers.Items.Add(user, true);
                }
                // The list spans y 70 to 190, so the buttons go to y 200 and the window height
                // becomes 235.
                bottom = listUsers.Bottom + 10;
            }
            buttonOk.Location = new Point(184, bottom);
            buttonCancel.Location = new Point(265, bottom);
            ClientSize = new Size(352, bottom + 35);
            // The list is added even when hidden; hidden, it holds no items.
            Controls.AddRange(new Control[] { radioThisMonth, radioCustom, dateFrom, dateTo, listUsers, buttonOk, buttonCancel });

            radioCustom.CheckedChanged += (s, e) => dateFrom.Enabled = dateTo.Enabled = radioCustom.Checked;
            buttonOk.Click += buttonOk_Click;
            buttonCancel.Click += (s, e) => Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            IFilter dateFilter = radioThisMonth.Checked
                ? (IFilter)new ThisMonthFilter()
                : new CustomDateFilter(dateFrom.Value, dateTo.Value);
            // Empty when the list is hidden, has no active users or has everything unchecked.
            var userIds = listUsers.CheckedItems.Cast<KeyValuePair<string, string>>().Select(u => u.Key).ToList();
            // Both values are read into locals before Close, so the callback does not depend on
            // this form's controls.
            Close();
            _apply(new[] { dateFilter }, userIds);
        }
    }
}
