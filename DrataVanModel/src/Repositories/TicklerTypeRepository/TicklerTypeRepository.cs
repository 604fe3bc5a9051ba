/*
 * Stores, orders and looks up tickler types through the shared entity container, saving each
 * insert, update and delete at once. Inserts get a new GUID id and a sequence one past the current
 * maximum, which is read by raw SQL. Inserts and updates also push the type to Outlook as a
 * category when the tickler-to-Outlook setting is on. Listings are ordered either by Type name or
 * by Sequence, depending on a user option. Three query helpers differ only in their filter: none,
 * active only, or non-system only.
 */
namespace DrataVan.Model.Repositories.TicklerTypeRepository
{
using System;
using System.Linq;
using System.Collections.Generic;
using Hypersonic;
using System.Data;

using DrataVan.Model.Model;

using DrataVan.Utility;

using DrataVan.Common;


	public class TicklerTypeRepository : BaseRepository, ITicklerTypeRepository
	{
		/// <summary>
		/// The next sequence is the highest stored sequence plus one; for example, a maximum of 7
		/// gives 8.
		/// </summary>
		static long GetNextSequence()
		{
			var db = GetDatabase();
			var sql = string.Format(
				"Select max(sequence) From TicklerType");
			var Sequence = db.Scalar<long>(sql);
			return Sequence + 1;
		}

        public void UpdateAllSequences()
        {
            var tts = GetAllTicklerTypes().ToList();
            // Renumbering happens only if some non-system type still has Sequence 0. In that case
            // every non-system type gets 1, 2, 3… in query order, and each one is saved
            // separately, which includes the Outlook push when that is enabled.
            if (tts.Where(t => t.Sequence == 0).Count() > 0)
            {
                var i = 1;
                foreach (var t in tts)
                {
                    t.Sequence = i;
                    UpdateTicklerType(t);
                    i++;
                }
            }
        }

        /// <summary>
        /// Both types are loaded by id and given the caller's sequence values, so passing each
        /// one's old number swaps their positions.
        /// </summary>
        public void UpdateSequence(string newTicklerTypeId, int newSequence, string oldTicklerTypeId, int oldSequence)
        {
            var newTt = GetTicklerType(newTicklerTypeId);
            var oldTt = GetTicklerType(oldTicklerTypeId);
            newTt.Sequence = newSequence;
            oldTt.Sequence = oldSequence;
            UpdateTicklerType(newTt);
            UpdateTicklerType(oldTt);
        }

        /// <summary>
        /// ApplyCurrentValues copies the given values onto the tracked entity with the same key
        /// before saving. oldName is passed on to the Outlook save.
        /// </summary>
        public TicklerType UpdateTicklerType(TicklerType ticklerType, string oldName = null)
        {
            DrataVanEntitiesContainer.TicklerTypes.ApplyCurrentValues(ticklerType);
            DrataVanEntitiesContainer.SaveChanges();
            if (ApplicationSettings.UseOutlookForTicklers)
            {
                var tttooc = new TicklerToOutlookCategory(ticklerType);
                OutlookUtility.SaveCategoryToOutlook(tttooc, oldName);
            }
            return ticklerType;
        }

        public TicklerType InsertTicklerType(TicklerType ticklerType)
        {
            // The id and sequence are set before AddObject so the saved row carries them.
            ticklerType.TicklerTypeId = Guid.NewGuid().ToString();
            ticklerType.Sequence = GetNextSequence();
            DrataVanEntitiesContainer.TicklerTypes.AddObject(ticklerType);
            DrataVanEntitiesContainer.SaveChanges();
            if (ApplicationSettings.UseOutlookForTicklers)
            {
                var tttooc = new TicklerToOutlookCategory(ticklerType);
                OutlookUtility.SaveCategoryToOutlook(tttooc);
            }
            return ticklerType;
        }

        public IDictionary<string,string> GetTicklerTypesDictionary(UserOption ticklerTypeSortOrder)
        {
            // Any value other than "alpha" (case-insensitive) means user-defined sequence order; a
            // missing option means "alpha", as in GetTicklerTypes.
            if (ticklerTypeSortOrder == null || ticklerTypeSortOrder.Value.ToLower() == "alpha")
            {
                var result = from tt in GetTicklerTypesQuery() orderby tt.Type select tt;
                return result.ToDictionary(x => x.TicklerTypeId, x => x.Type);
            }
            else
            {
                var result = from tt in GetTicklerTypesQuery() orderby tt.Sequence select tt;
                return result.ToDictionary(x => x.TicklerTypeId, x => x.Type);
            }

        }

        /// <summary>
        /// Unfiltered, so both system and inactive types are included; both sort orders in this
        /// class read from it.
        /// </summary>
        static IEnumerable<TicklerType> GetTicklerTypesQuery()
        {
            return (from tick in DrataVanEntitiesContainer.TicklerTypes
                                                select tick);
        }

        /// <summary>
        /// Keeps only active types, whether they are system types or not.
        /// </summary>
        static IEnumerable<TicklerType> GetTicklerTypesQueryIncludingSystemTypes()
        {
            return (from tick in DrataVanEntitiesContainer.TicklerTypes
                where tick.IsActive
                select tick);
        }

        /// <summary>
        /// Excludes system types but keeps inactive ones; GetAllTicklerTypes and UpdateAllSequences
        /// work on this set.
        /// </summary>
        static IEnumerable<TicklerType> GetAllTicklerTypesQuery()
        {
            return (from tick in DrataVanEntitiesContainer.TicklerTypes
                where !tick.IsSystem
                select tick);
        }

        /// <summary>
        /// Returns null when no type has the id; the explicit interface member below forwards here.
        /// </summary>
        public static TicklerType GetTicklerType(string ticklerTypeId)
        {
			return DrataVanEntitiesContainer.TicklerTypes.FirstOrDefault(tt => tt.TicklerTypeId == ticklerTypeId);
        }

        TicklerType ITicklerTypeRepository.GetTicklerType(string ticklerTypeId)
        {
            return GetTicklerType(ticklerTypeId);
        }

        public IEnumerable<TicklerType> GetAllTicklerTypes()
        {
            var results = GetAllTicklerTypesQuery();

            return results;
        }

        public IEnumerable<TicklerType> GetTicklerTypes(UserOption ticklerTypeSortOrder)
        {
            if (ticklerTypeSortOrder == null)
            {
                ticklerTypeSortOrder = new UserOption() {Value = "alpha"};
            }
            // A null option was already replaced with "alpha", so any other value selects sequence
            // order.
            if (ticklerTypeSortOrder.Value.ToLower() == "alpha")
            {
                var result = from tt in GetTicklerTypesQuery() orderby tt.Type select tt;
                // The in-memory OrderBy repeats the query's ordering on the materialised list.
                return result.ToList().OrderBy(x => x.Type);
            }
            else
            {
                var result = from tt in GetTicklerTypesQuery() orderby tt.Sequence select tt;
                return result.ToList().OrderBy(t=>t.Sequence);
            }
        }

        public IEnumerable<TicklerType> GetTicklerTypesIncludingSystemTypes()
        {
            var results = GetTicklerTypesQueryIncludingSystemTypes();

            return results;
        }

        public void DeleteTicklerType(string ticklerTypeId)
        {
            // The type is found by id, deleted and saved immediately; unlike insert and update, no
            // Outlook step follows.
            var ticklerType = (from tType in DrataVanEntitiesContainer.TicklerTypes
                               where tType.TicklerTypeId == ticklerTypeId
                               select tType).FirstOrDefault();

            DrataVanEntitiesContainer.TicklerTypes.DeleteObject(ticklerType);
            DrataVanEntitiesContainer.SaveChanges();
        }

        public TicklerType GetTicklerTypeByType(string ticklerType)
        {
            // Both sides are upper-cased, so the match ignores case, and the first match is
            // returned, or null if there is none.
            var ticklerTypeResult = (from tticklerType in DrataVanEntitiesContainer.TicklerTypes
                                     where tticklerType.Type.ToUpper() == ticklerType.ToUpper()
                                     select tticklerType);

            return ticklerTypeResult.FirstOrDefault();
        }

        public TicklerType GetTicklerTypeByType(string ticklerType, string originalTicklerType)
        {
            // A type whose name equals originalTicklerType, ignoring case, is excluded. For
            // example, renaming "Call" to "call" finds no conflict, because the only match is the
            // original itself.
            var ticklerTypeResult = (from tticklerType in DrataVanEntitiesContainer.TicklerTypes
                                     where tticklerType.Type.ToUpper() == ticklerType.ToUpper() &&
                                     tticklerType.Type.ToUpper() != originalTicklerType.ToUpper()
                                     select tticklerType);

            return ticklerTypeResult.FirstOrDefault();
        }
    }

}
