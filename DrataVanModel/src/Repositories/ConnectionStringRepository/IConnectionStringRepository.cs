/*
 * Declares one method that returns the connection string as text.
 */
using DrataVan.Model.ConnectionStringCommandService;

namespace DrataVan.Model.Repositories.ConnectionStringRepository
{
    public interface IConnectionStringRepository
    {
        string GetConnectionString();
    }
}
