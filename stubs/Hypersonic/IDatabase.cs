// Stand-in for the Hypersonic data-access library (IDatabase): only the members DrataVan calls.
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Hypersonic
{
    public interface IDatabase
    {
        string ConnectionString { get; set; }

        DbParameter MakeParameter<T>(string parameterName, T value);

        int NonQuery(string sql);

        int NonQuery(string sql, List<DbParameter> parameters);

        int NonQuery<N>(string sql, N parameters) where N : class;

        T Scalar<T>(string sql);

        IList<T> List<T>(string sql, Func<INullableReader, T> getItem);

        IList<T> List<T>(string sql, List<DbParameter> parameters, Func<INullableReader, T> getItem);

        T Single<T>(string sql, Func<INullableReader, T> getItem);

        T Single<T>(string sql, List<DbParameter> parameters, Func<INullableReader, T> getItem);
    }
}
