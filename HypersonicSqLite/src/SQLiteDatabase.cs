using System.Data;
using System.Data.SQLite;

namespace Hypersonic.SqLite
{
    /// <summary>
    /// Binds the database base to the SQLite connection, command and parameter types.
    /// </summary>
    public class SQLiteDatabase : DatabaseBase<SQLiteConnection, SQLiteCommand, SQLiteParameter>
    {
        public SQLiteDatabase(string key) : base(key)
        {
        }

        /// <summary>
        /// Only this constructor sets Text commands; the keyed one leaves CommandType to the base.
        /// </summary>
        public SQLiteDatabase()
        {
            CommandType = CommandType.Text;
        }
    }
}
