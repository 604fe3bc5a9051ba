/*
 * Saves, fetches and deletes a Recurrence. Saving returns a Recurrence, and the other two are
 * keyed by an int id.
 */
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.RecurrenceRepository
{
    public interface IRecurrenceRepository
    {
        Recurrence SaveRecurrence(Recurrence recurrence);
        Recurrence GetRecurrenceByRecurrenceId(int recurrenceId);
        void DeleteRecurrence(int recurrenceId);
    }
}
