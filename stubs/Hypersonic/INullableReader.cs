// Stand-in for the Hypersonic data-access library (INullableReader): name-based reads of the
// current row; the GetNullable* forms give null for DBNull, the others throw on it.
using System;
using System.Data;

namespace Hypersonic
{
    public interface INullableReader
    {
        string GetString(string name);

        string GetNullableString(string name);

        bool GetBoolean(string name);

        int GetInt32(string name);

        long GetInt64(string name);

        DateTime GetDateTime(string name);

        DateTime? GetNullableDateTime(string name);
    }

    internal class NullableReader : INullableReader
    {
        private readonly IDataRecord _record;

        public NullableReader(IDataRecord record)
        {
            _record = record;
        }

        private object Value(string name)
        {
            return _record.GetValue(_record.GetOrdinal(name));
        }

        private object Required(string name)
        {
            var value = Value(name);
            if (value == DBNull.Value)
                throw new InvalidCastException("Column '" + name + "' is null.");
            return value;
        }

        public string GetString(string name)
        {
            return Convert.ToString(Required(name));
        }

        public string GetNullableString(string name)
        {
            var value = Value(name);
            return value == DBNull.Value ? null : Convert.ToString(value);
        }

        public bool GetBoolean(string name)
        {
            return Convert.ToBoolean(Required(name));
        }

        public int GetInt32(string name)
        {
            return Convert.ToInt32(Required(name));
        }

        public long GetInt64(string name)
        {
            return Convert.ToInt64(Required(name));
        }

        public DateTime GetDateTime(string name)
        {
            return Convert.ToDateTime(Required(name));
        }

        public DateTime? GetNullableDateTime(string name)
        {
            var value = Value(name);
            return value == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(value);
        }
    }
}
