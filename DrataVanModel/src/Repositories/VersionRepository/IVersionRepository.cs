/*
 * Declares version lookups for the application database or for a database at a given path, plus
 * two bool comparisons that take a test database path.
 */
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.VersionRepository
{
    public interface IVersionRepository
    {
        string GetDatabaseVersion();
        Version GetApplicationDatabaseVersion();
        Version GetTempDatabaseVersion(string path);
        bool CompareGreater(string testDatabasePath);
        bool CompareLessThan(string testDatabasePath);
    }
}
