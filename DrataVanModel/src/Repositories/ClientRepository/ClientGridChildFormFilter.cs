/*
 * Builds the WHERE clause text for the client grid from four optional criteria: name search,
 * client type, active state and birthday months. Each criterion yields a fragment, or null or
 * empty when unused. GetFilters joins the non-empty fragments with AND in that fixed order and
 * adds " where " in front. Values go in as SQL literals, with single quotes doubled in text input.
 * The month test uses SQLite's STRFTIME.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrataVan.Model.Repositories.ClientRepository
{
    internal class ClientGridChildFormFilter 
    {
        /// <summary>
        /// Returns "" when no criterion applies, so callers can append it unconditionally. For
        /// example, name "Bo", Guid.Empty as type, Yes and no months gives " where " plus the name
        /// fragment, " AND ", and " Client.IsActive = 1 ".
        /// </summary>
        public string GetFilters(string name, string clientTypeId, ClientRepository.IsClientActive isClientActive,
                                 int[] birthdayMonths)
        {
            var query = string.Empty;
            var filters = new List<string> { GetNameFilter(name), GetClientTypeFilter(clientTypeId),
                GetClientActiveFilter(isClientActive), GetBirthMonthFilter(birthdayMonths) };
            
            query = GetFilters(filters, query);

            return !string.IsNullOrEmpty(query)?" where " + query:query;
        }


        private static string GetClientTypeFilter(string clientTypeId)
        {
            var clientTypeFilter = string.Empty;
            // Guid.Empty's string means no type filter; a null id falls through and becomes
            // ClientTypeId = ''.
            if (clientTypeId != Guid.Empty.ToString())
                clientTypeFilter = string.Format(" Client.ClientTypeId = '{0}' ", (clientTypeId ?? string.Empty).Replace("'", "''"));
            return clientTypeFilter;
        }

        private static string GetNameFilter(string name)
        {
            string nameFilter = null;
            if (!string.IsNullOrWhiteSpace(name))
            {
                // Doubling quotes keeps a name like O'Neil inside the literal. The text is then
                // matched as a substring of four name columns.
                name = name.Replace("'", "''");
                nameFilter = string.Format(
                    " (LastName Like '%{0}%' OR FirstName LIKE '%{0}%' OR Company LIKE '%{0}%' OR WholeName LIKE '%{0}%') ",
                    name);
            }

            return nameFilter;
        }

        private static string GetBirthMonthFilter(int[] months)
        {
            // months must be non-null; an empty array returns null, which GetFilters skips.
            if (months.Length == 0) return null;

            StringBuilder filter = new StringBuilder();
            filter.Append("(");
            for (int i = 0; i < months.Length; i++)
            {
                // Months are zero-padded to match STRFTIME('%m'), so {3, 12} gives "(
                // STRFTIME('%m', Birthday) = '03'  OR  STRFTIME('%m', Birthday) = '12' )".
                filter.AppendFormat(" STRFTIME('%m', Birthday) = '{0}' ", months[i].ToString("00"));
                if (months.Length - 1 > i)
                    filter.Append(" OR ");
            }
            filter.Append(")");
            return filter.ToString();
        }

        private static string GetFilters(IList<string> filters, string query)
        {
            for (int i = 0; i < filters.Count; i++)
            {
                if (!string.IsNullOrEmpty(filters[i]))
                {
                    // AND is added only once query already holds a fragment, so skipped filters
                    // leave no leading or doubled AND; {null, "", A, B} gives "A AND B".
                    if (i > 0 && !string.IsNullOrEmpty(query))
                        query += " AND ";

                    query += filters[i];
                }
            }
            return query;
        }

        private static string GetClientActiveFilter(ClientRepository.IsClientActive isClientActive)
        {
            var query = string.Empty;
            // Any value outside the three cases leaves the fragment empty. All still emits a
            // condition, one that matches both states.
            switch (isClientActive)
            {
                case ClientRepository.IsClientActive.All:
                    query = " (Client.IsActive = 1 or Client.IsActive = 0) ";
                    break;
                case ClientRepository.IsClientActive.Yes:
                    query = " Client.IsActive = 1 ";
                    break;
                case ClientRepository.IsClientActive.No:
                    query = " Client.IsActive = 0 ";
                    break;
            }
            return query;
        }
    }
}
