/*
 * Manages ClientType records through the shared entity context. It inserts with a fresh GUID id,
 * updates, deletes, lists active or all types, and looks types up by name without regard to case.
 * GetClientTypeIdByCategories maps a semicolon-separated category string to a type id, and falls
 * back to an "Uncategorized" type that it creates when first needed. Each write calls SaveChanges
 * at once.
 */
using System;
using System.Collections.Generic;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.DictionaryRepository;
using System.Linq;
using DrataVan.Model.Model.Enums;

namespace DrataVan.Model.Repositories.ClientTypeRepository
{
    public class ClientTypeRepository : BaseRepository, IClientTypeRepository
    {
        public ClientType InsertClientType(ClientType clientType)
        {
            // Any id the caller set is overwritten, and the caller reads the new id from the same
            // object.
            clientType.ClientTypeId = Guid.NewGuid().ToString();

            DrataVanEntitiesContainer.ClientTypes.AddObject(clientType);
            DrataVanEntitiesContainer.SaveChanges();

            return clientType;
        }

        public ClientType UpdateClientType(ClientType clientType)
        {
            // Throws if the context tracks no ClientType with this key; otherwise the passed
            // values overwrite it.
            DrataVanEntitiesContainer.ClientTypes.ApplyCurrentValues(clientType);
            DrataVanEntitiesContainer.SaveChanges();

            return clientType;
        }

        public IEnumerable<ClientType> GetClientTypes()
        {
            // Only active types, sorted by Type. GetAllClientTypes includes inactive ones and
            // applies no order.
            return DrataVanEntitiesContainer.ClientTypes.Where(type => type.IsActive).OrderBy(type => type.Type);
        }

        public IEnumerable<ClientType> GetAllClientTypes()
        {
            return from type in DrataVanEntitiesContainer.ClientTypes select type;
        }

        public void DeleteClientType(string clientTypeId)
        {
            var clientTypeToDelete =
                DrataVanEntitiesContainer.ClientTypes.Where(t => t.ClientTypeId == clientTypeId).

                FirstOrDefault();

            DrataVanEntitiesContainer.ClientTypes.DeleteObject(clientTypeToDelete);
            DrataVanEntitiesContainer.SaveChanges();
        }

        public ClientType GetClientTypeByType(string clientType)
        {
            // Both sides are upper-cased so case is ignored; clientType must be non-null.
            ClientType existingClientType = DrataVanEntitiesContainer.ClientTypes.Where(t => t.Type.ToUpper() == clientType.ToUpper()).FirstOrDefault();
            return existingClientType;
        }

        public ClientType GetClientTypeByType(string clientType, string originalClientType)
        {
            // Finds another type with the same name, ignoring case, but not the one being renamed.
            // Renaming "Lead" to "VIP" returns an existing "vip" type, while keeping "Lead"
            // returns null.
            var clientTypes = DrataVanEntitiesContainer.ClientTypes.Where(t => t.Type.ToUpper() == clientType.ToUpper() && t.Type.ToUpper() != originalClientType.ToUpper()).FirstOrDefault();
            
            return clientTypes;
        }

        public string GetClientTypeIdByCategories(string categories)
        {
            string clientType = "";

            // The candidates include inactive types. The result is typed IEnumerable, so each
            // FirstOrDefault below runs in memory and re-runs the query.
            var clientTypes = GetAllClientTypes();
            ClientType clientTypeDB = null;
            if (!string.IsNullOrEmpty(categories))
            {
                // Categories are tried in order and the first that names an existing type wins.
                // "Friends;VIP" picks Friends if it exists, else VIP. Parts aren't trimmed, so "
                // VIP" would not match.
                var individualCategories = categories.Split(';');
                foreach (var splitCategory in individualCategories)
                {
                    clientTypeDB = clientTypes.FirstOrDefault(ct => ct.Type.Equals(splitCategory, StringComparison.OrdinalIgnoreCase));
                    if (clientTypeDB != null)
                    {
                        break;
                    }
                }

                if (clientTypeDB != null)
                {
                    clientType = clientTypeDB.ClientTypeId;
                }                
            }


            //if the category is not available 
            if (clientTypeDB == null)
            {
                // Reached when categories is null or empty, or when no part matched. Matching
                // ignores case, so an existing "uncategorized" type is reused.
                clientTypeDB =
                    clientTypes.FirstOrDefault(ct => ct.Type.Equals("Uncategorized", StringComparison.OrdinalIgnoreCase));
                if (clientTypeDB == null)
                {
                    // Used only to put the singular word for Term.Client into the new type's
                    // description.
                    IDictionaryRepository dictionaryRepository = new DictionaryRepository.DictionaryRepository();

                    clientTypeDB = new ClientType
                    {
                        Type = "Uncategorized",
                        IsActive = true,
                        Description = string.Format("Uncategorized {0} Type", dictionaryRepository.GetSingular(Term.Client)), 
                        IsSystem = true
                    };
                    // InsertClientType assigns the GUID, so ClientTypeId below is set on both
                    // paths.
                    InsertClientType(clientTypeDB);
                }
                clientType = clientTypeDB.ClientTypeId;
            }

            return clientType;
        }
    }
}
