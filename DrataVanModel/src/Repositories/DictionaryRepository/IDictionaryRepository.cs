/*
 * Declares storage for Dictionary records. Insert and update each return a Dictionary, lookups
 * return sequences, and removal is keyed by a string id. Two further methods each map a Term to a
 * string.
 */
using DrataVan.Model.Model;
using System.Collections.Generic;
namespace DrataVan.Model.Repositories.DictionaryRepository
{
    public interface IDictionaryRepository
    {
        DrataVan.Model.Model.Dictionary InsertDictionary(DrataVan.Model.Model.Dictionary dictionary);
        DrataVan.Model.Model.Dictionary UpdateDictionary(DrataVan.Model.Model.Dictionary dictionary);
        IEnumerable<DrataVan.Model.Model.Dictionary> GetDictionaries();
        IEnumerable<DrataVan.Model.Model.Dictionary> GetDictionaries(string term);
        void DeleteDictionary(string dictionaryId);
        string GetSingular(DrataVan.Model.Term term);
        string GetPlural(DrataVan.Model.Term term);
    }
}
