using DrataVan.Common;
using DrataVan.Model.Repositories;

namespace DrataVan.Model.ConnectionStringCommandService
{
    public static class ConnectionStringCommandService
    {
        /// <summary>
        /// The ADO.NET connection string of the database the pointer file names.
        /// </summary>
        public static string DrataVanConnectionString
        {
            get { return BaseRepository.GetProviderConnectionString(new ApplicationPaths().GetDatabasePath()); }
        }
    }
}
