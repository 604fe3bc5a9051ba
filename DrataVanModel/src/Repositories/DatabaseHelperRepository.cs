namespace DrataVan.Model.Repositories
{
    public class DatabaseHelperRepository : BaseRepository, IDatabaseHelperRepository
    {
        /// <summary>
        /// Runs a whole script, such as the schema or an upgrade script, on the file.
        /// </summary>
        public void ExecuteSql(string sql, string databaseLocation)
        {
            GetDatabase(databaseLocation).NonQuery(sql);
        }
    }
}
