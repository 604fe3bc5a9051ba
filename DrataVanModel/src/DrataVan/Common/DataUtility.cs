using System;
using System.Globalization;

namespace DrataVan.Common
{
    /// <summary>
    /// Tolerant conversions of stored and displayed values.
    /// </summary>
    public static class DataUtility
    {
        /// <summary>
        /// A date as a SQL literal in the ISO-8601 text System.Data.SQLite stores, or NULL.
        /// </summary>
        public static string GetNullableString(DateTime? value)
        {
            return value.HasValue ? "'" + value.Value.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'" : "NULL";
        }

        /// <summary>0 when the text is not a whole number.</summary>
        public static int ToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>False when the text is not "true" or "false".</summary>
        public static bool ToBool(string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }

        /// <summary>Null for null and DBNull.</summary>
        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? null : value.ToString();
        }
    }
}
