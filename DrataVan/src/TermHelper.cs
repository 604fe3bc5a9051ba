/*
 * Looks up the customizable display words for core terms in the dictionary repository. A new
 * repository is queried on every property read or call, so nothing is cached and changes take
 * effect on the next read. The Replace methods put the looked-up word into a caller's format
 * string.
 */
using DrataVan.Model.Repositories.DictionaryRepository;
using DrataVan.Model;

namespace DrataVan
{
    public static class TermHelper
    {
        public static string TermCompany { get { return GetSingular(Term.Company); } }
        public static string TermName { get { return GetSingular(Term.Name); } }
        
        public static string TermClient { get { return GetSingular(Term.Client); } } 
        public static string TermClients { get { return GetPlural(Term.Client); } } 

        public static string TermTickler { get { return GetSingular(Term.Tickler); } } 
        public static string TermTicklers { get { return GetPlural(Term.Tickler); } }

        public static string TermUser { get { return GetSingular(Term.User); } }
        public static string TermUsers { get { return GetPlural(Term.User); } }

        public static string TermDrataVan { get { return GetSingular(Term.DrataVan); } }

        public static string GetSingular(Term term)
        {
            IDictionaryRepository repo = new DictionaryRepository();
            return repo.GetSingular(term);
        }

        public static string GetPlural(Term term)
        {
            IDictionaryRepository repo = new DictionaryRepository();
            return repo.GetPlural(term);
        }

        //Replace text without providing terms
        public static string ReplaceSingular(Term term, string original)
        {
            // The original string is a format string with a {0} placeholder. If the singular form
            // of Client is "Client", then "Add {0}" becomes "Add Client". Braces used for anything
            // other than placeholders make string.Format throw.
            return string.Format(original, GetSingular(term));
        }

        public static string ReplacePlural(Term term, string original)
        {
            return string.Format(original, GetPlural(term));
        }
    }
}
