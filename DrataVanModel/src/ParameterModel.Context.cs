/*
 * Builds an Entity Framework ObjectContext whose default container is "ParameterEntities". Each
 * constructor gets its connection from a different source: the named config entry, a raw
 * connection string or an existing EntityConnection. Through it, the code exposes the Parameter
 * entity set.
 */
namespace DrataVan.Model
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;

    public class ParameterEntities : ObjectContext
    {
        public ParameterEntities()
            :base("name=ParameterEntities", "ParameterEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ParameterEntities(string connectionString)
            : base(connectionString, "ParameterEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ParameterEntities(EntityConnection connection)
            : base(connection, "ParameterEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        private ObjectSet<Parameter> _Parameters;

        public ObjectSet<Parameter> Parameters
        {
            // The set is created on the first read and then cached, so every later read returns
            // the same ObjectSet instance.
            get { return _Parameters  ?? (_Parameters = CreateObjectSet<Parameter>("Parameters")); }
        }

        public void AddToParameters(Parameter parameter)
        {
            AddObject("Parameters", parameter);
        }
    }
}
