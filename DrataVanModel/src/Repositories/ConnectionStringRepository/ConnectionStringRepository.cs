namespace DrataVan.Model.Repositories.ConnectionStringRepository
{
    public class ConnectionStringRepository : BaseRepository, IConnectionStringRepository
    {
        /// <summary>
        /// The ADO.NET connection string of the database the pointer file names.
        /// </summary>
        public string GetConnectionString()
        {
            return Database.ConnectionString;
        }
    }
}
