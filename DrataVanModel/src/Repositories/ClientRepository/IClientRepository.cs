/*
 * Contract for client data. It covers listing clients, saving one or many, updating and deleting,
 * and lookups by id, id list, task or type. It also offers a name dictionary, a count, and search
 * helpers for the grid, contacts, e-mail addresses and birthday reminders.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.ClientRepository
{
    public interface IClientRepository
    {
        IEnumerable<Client> GetAllClients();
        IEnumerable<Client> GetClients();
        Client SaveClient(Client client);
        void SaveClients(IEnumerable<Client> clients);
        Client UpdateClient(Client client);
        void DeleteClient(string clientId);
        Client GetClientByClientId(string clientId, bool refreshConnection = true);
        IEnumerable<Client> GetClientsByClientIds(IEnumerable<string> clientIds);
        Client GetClientByTaskId(int taskId);
        /// <summary>
        /// Returns only a bool for the given client type id, not a Client.
        /// </summary>
        bool GetClientByClientTypeId(string clientTypeId);
        IDictionary<string, string> GetClientsDictionary();
        int ClientCount();
        /// <summary>
        /// Its parameters mirror ClientGridChildFormFilter.GetFilters.
        /// </summary>
        List<Client> GetFilteredClients(string name, string clientTypeId, ClientRepository.IsClientActive isClientActive, int[] birthdayMonths);
        List<Contact> GetContacts(string name);
        List<string> GetClientEmailAddressWhenContains(string contains);
        string GetClientName(string clientId);
        string GetClientName(Client client);
        IEnumerable<Client> GetClientsWithBirthdayReminders(int birthdayLeadTime);
    }
}
