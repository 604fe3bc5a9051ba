/*
 * Contract for client type storage, implemented by ClientTypeRepository: insert, update and
 * delete, list active or all types, look types up by name ignoring case, and map category text to
 * a type id.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.ClientTypeRepository
{
    public interface IClientTypeRepository
    {
        ClientType InsertClientType(ClientType clientType);
        ClientType UpdateClientType(ClientType clientType);
        IEnumerable<ClientType> GetClientTypes();
        IEnumerable<ClientType> GetAllClientTypes();
        void DeleteClientType(string clientTypeId);
        ClientType GetClientTypeByType(string clientType);
        /// <summary>
        /// This overload skips the original name, so a type being renamed is not found as its own
        /// duplicate.
        /// </summary>
        ClientType GetClientTypeByType(string clientType, string originalClientType);
        string GetClientTypeIdByCategories(string categories);
    }
}
