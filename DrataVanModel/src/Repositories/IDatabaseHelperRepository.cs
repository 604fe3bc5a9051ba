/*
 * Declares a method that runs a SQL string against the database at a given location.
 */
namespace DrataVan.Model.Repositories
{
    public interface IDatabaseHelperRepository
    {
        void ExecuteSql(string sql, string databaseLocation);
    }
}
