/*
 * Saves, reads and deletes reminders through the shared entity container. Each change is committed
 * with SaveChanges. Reminders can be handled singly by ReminderId or as a group by TicklerId.
 */
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Model.Repositories.ReminderRepository
{
    public class ReminderRepository : BaseRepository, IReminderRepository
    {
        #region Persistence Methods

        public Reminder SaveReminder(Reminder reminder)
        {
            // A stored row with the same id means an update, which copies the values onto the
            // tracked row. Otherwise the reminder is added as new. The passed object is returned
            // in both cases.
            Reminder dbReminder = DrataVanEntitiesContainer.Reminders.Where(r => r.ReminderId == reminder.ReminderId).FirstOrDefault();
            if (dbReminder != null)
            {
                DrataVanEntitiesContainer.Reminders.ApplyCurrentValues(reminder);
            }
            else
            {
                DrataVanEntitiesContainer.Reminders.AddObject(reminder);
            }

            DrataVanEntitiesContainer.SaveChanges();

            return reminder;
        }

        public void DeleteReminder(int reminderId)
        {
            Reminder dbReminder = DrataVanEntitiesContainer.Reminders.Where(r => r.ReminderId == reminderId).FirstOrDefault();
            // An unknown id is a no-op, and nothing is saved.
            if (dbReminder != null)
            {
                DrataVanEntitiesContainer.Reminders.DeleteObject(dbReminder);
                DrataVanEntitiesContainer.SaveChanges();
            }
        }

        public void DeleteRemindersByTicklerId(int ticklerId)
        {
            // The helper returns a list that is already loaded, so marking rows deleted does not
            // change the sequence being looped over. The single SaveChanges afterwards commits all
            // the deletions together.
            foreach (var reminder in GetRemindersByTicklerId(ticklerId))
            {
                DrataVanEntitiesContainer.Reminders.DeleteObject(reminder);
            }
            DrataVanEntitiesContainer.SaveChanges();
        }

        public IEnumerable<Reminder> GetRemindersByTicklerId(int ticklerId)
        {
            return DrataVanEntitiesContainer.Reminders.Where(r => r.TicklerId == ticklerId).ToList();
        }

        #endregion
    }
}
