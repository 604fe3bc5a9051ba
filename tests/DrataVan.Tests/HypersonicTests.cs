/*
 * Checks the Hypersonic.SqLite wrapper on its own against a SQLite file: each test instance makes
 * an Item table in a newly named temp file, and Dispose deletes that file. The tests bind
 * parameters from an anonymous object and from a DbParameter list, read NULLs back through the
 * nullable getters, use Single and Scalar, and expect failing SQL to surface as SQLiteException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using Hypersonic.SqLite;
using Xunit;

namespace DrataVan.Tests
{
    public class HypersonicTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives each test its own file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite");
        private readonly SQLiteDatabase _database;

        public HypersonicTests()
        {
            _database = new SQLiteDatabase { ConnectionString = "Data Source=" + _file };
            // Done is NOT NULL, so every insert must supply it.
            _database.NonQuery("CREATE TABLE Item (Id INTEGER PRIMARY KEY, Name TEXT, Due DATETIME, Done BIT NOT NULL)");
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open; clearing the pools first lets File.Delete
            // remove it.
            SQLiteConnection.ClearAllPools();
            File.Delete(_file);
        }

        [Fact]
        public void ParameterisedRowsReadBackThroughNullableReader()
        {
            // The anonymous object's properties fill the @-named parameters of the same names.
            _database.NonQuery<dynamic>("INSERT INTO Item (Id, Name, Due, Done) VALUES (@Id, @Name, @Due, @Done)",
                new { Id = 1L, Name = "first", Due = new DateTime(2026, 1, 2, 3, 4, 5), Done = true });
            // The typed MakeParameter overloads let a NULL go in, so the second row has no Name
            // and no Due, and Done is false.
            _database.NonQuery("INSERT INTO Item (Id, Name, Due, Done) VALUES (@Id, @Name, @Due, @Done)",
                new List<DbParameter> { _database.MakeParameter("@Id", 2L), _database.MakeParameter<string>("@Name", null),
                    _database.MakeParameter<DateTime?>("@Due", null), _database.MakeParameter("@Done", false) });

            var rows = _database.List("SELECT * FROM Item ORDER BY Id", r => new
            {
                Id = r.GetInt64("Id"), Name = r.GetNullableString("Name"), Due = r.GetNullableDateTime("Due"), Done = r.GetBoolean("Done")
            });
            Assert.Equal(2, rows.Count);
            Assert.Equal("first", rows[0].Name);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), rows[0].Due);
            Assert.True(rows[0].Done);
            Assert.Null(rows[1].Name);
            Assert.Null(rows[1].Due);
            Assert.False(rows[1].Done);

            var single = _database.Single("SELECT Name FROM Item WHERE Id = @Id",
                new List<DbParameter> { _database.MakeParameter("@Id", 1L) }, r => r.GetString("Name"));
            Assert.Equal("first", single);
            Assert.Equal(2L, _database.Scalar<long>("SELECT max(Id) FROM Item"));
            // Row 2's Name is NULL, and plain GetString on it is expected to throw
            // InvalidCastException; the nullable getters above are what read such a column.
            Assert.Throws<InvalidCastException>(() => _database.List("SELECT Name FROM Item WHERE Id = 2", r => r.GetString("Name")));
        }

        [Fact]
        public void FailingStatementSurfacesItsError()
        {
            Assert.Throws<SQLiteException>(() => _database.NonQuery("INSERT INTO Missing VALUES (1)"));
            // @Name has no parameter supplied, and the test expects SQLiteException here rather
            // than a NULL being bound.
            Assert.Throws<SQLiteException>(() => _database.NonQuery("INSERT INTO Item (Id, Name, Done) VALUES (@Id, @Name, 0)",
                new List<DbParameter> { _database.MakeParameter("@Id", 1L) }));
        }
    }
}
