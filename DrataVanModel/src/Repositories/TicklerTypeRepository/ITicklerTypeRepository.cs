/*
 * Declares storage and queries for TicklerType records keyed by a string id, including lookups by
 * type name and ordering by an int sequence. Two listing methods take a UserOption parameter named
 * for sort order. A separate method also returns system types.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.TicklerTypeRepository
{
    public interface ITicklerTypeRepository
    {
        TicklerType InsertTicklerType(TicklerType ticklerType);
        TicklerType UpdateTicklerType(TicklerType ticklerType, string oldName);
        IEnumerable<TicklerType> GetTicklerTypes(UserOption ticklerTypeSortOrder);
        TicklerType GetTicklerType(string ticklerTypeId);
        IEnumerable<TicklerType> GetAllTicklerTypes();
        IDictionary<string, string> GetTicklerTypesDictionary(UserOption ticklerTypeSortOrder);
        void DeleteTicklerType(string ticklerTypeId);
        TicklerType GetTicklerTypeByType(string ticklerType);
        TicklerType GetTicklerTypeByType(string ticklerType, string originalTicklerType);
        IEnumerable<TicklerType> GetTicklerTypesIncludingSystemTypes();
        /// <summary>
        /// Takes the id and int sequence of two tickler types in one call.
        /// </summary>
        void UpdateSequence(string newTicklerTypeId, int newSequence, string oldTicklerTypeId, int oldSequence);
        void UpdateAllSequences();
    }
}
