/*
 * Reads the State and Country tables through the shared entity container and hands them back as
 * sorted lists or as dictionaries. Each method runs its query at once through ToList or
 * ToDictionary, so callers receive plain data and not a live query.
 */
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.StateAndCountryRepository
{
    /// <summary>
    /// The fixed state and country lists. The dictionaries are new each call, so callers may add
    /// their own blank entry.
    /// </summary>
    public class StateAndCountryRepository : BaseRepository, IStateAndCountryRepository
    {
        public IEnumerable<State> GetStates()
        {
            return DrataVanEntitiesContainer.States.OrderBy(s => s.StateName).ToList();
        }

        public List<string> GetStatesAbbrev()
        {
            return DrataVanEntitiesContainer.States.OrderBy(s => s.StateAbbreviation).Select(s => s.StateAbbreviation).ToList();
        }

        public IEnumerable<Country> GetCountries()
        {
            return DrataVanEntitiesContainer.Countries.OrderBy(c => c.CountryName).ToList();
        }

        public IDictionary<string, string> GetStatesDictionary()
        {
            // Keyed by abbreviation, in no set order. Two states with the same abbreviation make
            // ToDictionary throw an ArgumentException.
            return DrataVanEntitiesContainer.States.ToDictionary(s => s.StateAbbreviation, s => s.StateName);
        }

        public IDictionary<long, string> GetCountriesDictionary()
        {
            return DrataVanEntitiesContainer.Countries.ToDictionary(c => c.CountryId, c => c.CountryName);
        }
    }
}
