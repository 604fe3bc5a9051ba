/*
 * Stores and reads term dictionary rows through the shared entity container inherited from
 * BaseRepository, and resolves display names for terms. Each write method changes the container
 * and then calls SaveChanges at once. GetSingular and GetPlural look a row up by the term's string
 * form and prefer its custom wording over the standard wording.
 */
using DrataVan.Model.Model;
using Hypersonic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrataVan.Model.Repositories.DictionaryRepository
{
    public class DictionaryRepository : BaseRepository, IDictionaryRepository
    {
        public Dictionary InsertDictionary(Dictionary dictionary)
        {
            // Any id the caller set is replaced, so each insert gets a fresh GUID string key.
            dictionary.DictionaryId = Guid.NewGuid().ToString();

            DrataVanEntitiesContainer.Dictionaries.AddObject(dictionary);

            DrataVanEntitiesContainer.SaveChanges();

            return dictionary;
        }

        public Dictionary UpdateDictionary(Dictionary dictionary)
        {
            // The lookup loads the stored row into the context, so ApplyCurrentValues has a
            // tracked entity with the same key to copy the passed values onto.
            DrataVanEntitiesContainer.Dictionaries.Where(t => t.DictionaryId == dictionary.DictionaryId).FirstOrDefault();
            DrataVanEntitiesContainer.Dictionaries.ApplyCurrentValues(dictionary);
            DrataVanEntitiesContainer.SaveChanges();

            return dictionary;
        }

        public IEnumerable<Dictionary> GetDictionaries()
        {
            // ToList runs the query at once and returns every row.
            IEnumerable<Dictionary> dictionaries = DrataVanEntitiesContainer.Dictionaries.ToList();

            return dictionaries;
        }

        public IEnumerable<Dictionary> GetDictionaries(string term)
        {
            // The filter runs in memory over all loaded rows, as an exact, case-sensitive match on
            // the custom singular only.
            IEnumerable<Dictionary> dictionaries = GetDictionaries().Where(x => x.DictionaryCustomSingular == term);

            return dictionaries;
        }

        public void DeleteDictionary(string dictionaryId)
        {
            DrataVanEntitiesContainer.Dictionaries.DeleteObject(
                DrataVanEntitiesContainer.Dictionaries.Where(t => t.DictionaryId == dictionaryId).FirstOrDefault());
            DrataVanEntitiesContainer.SaveChanges();
        }

        #region Term Retrieval

        /// <summary>
        /// The row is found by matching term.ToString() against the standard singular;
        /// SingleOrDefault throws if two rows match.
        /// </summary>
        public string GetSingular(Term term)
        {
            string localTerm = term.ToString();
            Dictionary dbDictionary = DrataVanEntitiesContainer.Dictionaries.Where(t => t.DictionaryStandardSingular == localTerm).SingleOrDefault();

            if (dbDictionary != null)
            {
                // Order of preference: non-empty custom singular, then standard singular, then the
                // term's own string when no row exists.
                if (!string.IsNullOrEmpty(dbDictionary.DictionaryCustomSingular))
                {
                    return dbDictionary.DictionaryCustomSingular;
                }
                else
                {
                    return dbDictionary.DictionaryStandardSingular;
                }
            }
            else
            {
                return (term).ToString();
            }
        }

        /// <summary>
        /// The row is still looked up by standard singular; with no row, the term's string comes
        /// back unchanged, not a plural form.
        /// </summary>
        public string GetPlural(Term term)
        {
            string localTerm = term.ToString();
            Dictionary dbDictionary = DrataVanEntitiesContainer.Dictionaries.Where(t => t.DictionaryStandardSingular == localTerm).SingleOrDefault();

            if (dbDictionary != null)
            {
                if (!string.IsNullOrEmpty(dbDictionary.DictionaryCustomPlural))
                {
                    return dbDictionary.DictionaryCustomPlural;
                }
                else
                {
                    return dbDictionary.DictionaryStandardPlural;
                }
            }
            else
            {
                return (term).ToString();
            }
        }

        /// <summary>
        /// DictionaryId is read as a required string, and the four wording columns may be null.
        /// </summary>
        private static Dictionary PopulateDictionary(INullableReader reader)
        {
            Dictionary dictionary = new Dictionary()
            {
                DictionaryId = reader.GetString("DictionaryId"),
                DictionaryStandardSingular = reader.GetNullableString("DictionaryStandardSingular"),
                DictionaryStandardPlural = reader.GetNullableString("DictionaryStandardPlural"),
                DictionaryCustomSingular = reader.GetNullableString("DictionaryCustomSingular"),
                DictionaryCustomPlural = reader.GetNullableString("DictionaryCustomPlural"),
            };

            return dictionary;
        }
        #endregion
    }
}
