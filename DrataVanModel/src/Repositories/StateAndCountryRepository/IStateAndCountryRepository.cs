/*
 * Declares read-only lookups for states and countries. The dictionary forms key states by string
 * and countries by long, and both map to string values.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.StateAndCountryRepository
{
    public interface IStateAndCountryRepository
    {
        IEnumerable<State> GetStates();
        List<string> GetStatesAbbrev();
        IEnumerable<Country> GetCountries();
        IDictionary<string, string> GetStatesDictionary();
        IDictionary<long, string> GetCountriesDictionary();
    }
}
