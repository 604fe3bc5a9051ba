/*
 * Declares saving and deleting Reminder records, either singly or grouped by the int id of their
 * tickler, and fetching them by that tickler id.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.ReminderRepository
{
    public interface IReminderRepository
    {
        DrataVan.Model.Model.Reminder SaveReminder(DrataVan.Model.Model.Reminder reminder);
        void DeleteReminder(int reminder);
        void DeleteRemindersByTicklerId(int ticklerId);
        IEnumerable<DrataVan.Model.Model.Reminder> GetRemindersByTicklerId(int ticklerId);
    }
}
