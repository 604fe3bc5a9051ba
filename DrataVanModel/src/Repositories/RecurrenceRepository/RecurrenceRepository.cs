using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.RecurrenceRepository
{
    public class RecurrenceRepository : BaseRepository, IRecurrenceRepository
    {
        /// <summary>
        /// An id with no stored row is inserted, and the save fills in RecurrenceId; otherwise the
        /// stored row takes the new values.
        /// </summary>
        public Recurrence SaveRecurrence(Recurrence recurrence)
        {
            if (GetRecurrenceByRecurrenceId((int)recurrence.RecurrenceId) != null)
            {
                DrataVanEntitiesContainer.Recurrences.ApplyCurrentValues(recurrence);
            }
            else
            {
                DrataVanEntitiesContainer.Recurrences.AddObject(recurrence);
            }
            DrataVanEntitiesContainer.SaveChanges();

            return recurrence;
        }

        public Recurrence GetRecurrenceByRecurrenceId(int recurrenceId)
        {
            return DrataVanEntitiesContainer.Recurrences.Where(r => r.RecurrenceId == recurrenceId).FirstOrDefault();
        }

        /// <summary>
        /// An id with no row is a no-op.
        /// </summary>
        public void DeleteRecurrence(int recurrenceId)
        {
            var recurrence = GetRecurrenceByRecurrenceId(recurrenceId);
            if (recurrence != null)
            {
                DrataVanEntitiesContainer.Recurrences.DeleteObject(recurrence);
                DrataVanEntitiesContainer.SaveChanges();
            }
        }
    }
}
