// Stand-in for the Hypersonic data-access library (DatabaseBase): plain ADO.NET over any provider.
// Each call opens its own connection and command, runs the SQL with its parameters and closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Hypersonic
{
    public abstract class DatabaseBase<TConnection, TCommand, TParameter> : IDatabase
        where TConnection : DbConnection, new()
        where TCommand : DbCommand, new()
        where TParameter : DbParameter, new()
    {
        protected DatabaseBase()
        {
            CommandType = CommandType.Text;
        }

        protected DatabaseBase(string key) : this()
        {
            var settings = string.IsNullOrEmpty(key)
                ? (ConfigurationManager.ConnectionStrings.Count > 0 ? ConfigurationManager.ConnectionStrings[0] : null)
                : ConfigurationManager.ConnectionStrings[key];
            if (settings != null)
                ConnectionString = settings.ConnectionString;
        }

        public CommandType CommandType { get; set; }

        public string ConnectionString { get; set; }

        public virtual string ParameterDelimiter
        {
            get { return "@"; }
        }

        public DbParameter MakeParameter<T>(string parameterName, T value)
        {
            return new TParameter { ParameterName = parameterName, Value = (object)value ?? DBNull.Value };
        }

        public int NonQuery(string sql)
        {
            return NonQuery(sql, new List<DbParameter>());
        }

        public int NonQuery(string sql, List<DbParameter> parameters)
        {
            return Execute(sql, parameters, command => command.ExecuteNonQuery());
        }

        public int NonQuery<N>(string sql, N parameters) where N : class
        {
            return NonQuery(sql, ToParameters(parameters));
        }

        public T Scalar<T>(string sql)
        {
            var value = Execute(sql, null, command => command.ExecuteScalar());
            return value == null || value == DBNull.Value ? default(T) : (T)value;
        }

        public IList<T> List<T>(string sql, Func<INullableReader, T> getItem)
        {
            return List(sql, null, getItem);
        }

        public IList<T> List<T>(string sql, List<DbParameter> parameters, Func<INullableReader, T> getItem)
        {
            return Execute(sql, parameters, command =>
            {
                var items = new List<T>();
                using (var reader = command.ExecuteReader())
                {
                    var nullableReader = new NullableReader(reader);
                    while (reader.Read())
                        items.Add(getItem(nullableReader));
                }
                return items;
            });
        }

        public T Single<T>(string sql, Func<INullableReader, T> getItem)
        {
            return Single(sql, null, getItem);
        }

        public T Single<T>(string sql, List<DbParameter> parameters, Func<INullableReader, T> getItem)
        {
            var item = default(T);
            foreach (var row in List(sql, parameters, getItem))
                item = row;
            return item;
        }

        private List<DbParameter> ToParameters(object instance)
        {
            var parameters = new List<DbParameter>();
            if (instance == null)
                return parameters;
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(instance))
                parameters.Add(MakeParameter(ParameterDelimiter + property.Name, property.GetValue(instance)));
            return parameters;
        }

        private R Execute<R>(string sql, List<DbParameter> parameters, Func<TCommand, R> run)
        {
            using (var connection = new TConnection { ConnectionString = ConnectionString })
            using (var command = new TCommand { CommandType = CommandType, CommandText = sql, Connection = connection })
            {
                if (parameters != null)
                    foreach (var parameter in parameters)
                        command.Parameters.Add(parameter);
                connection.Open();
                try
                {
                    return run(command);
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }
    }
}
