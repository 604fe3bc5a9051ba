/*
 * Declares storage and queries for User records keyed by a string id. It also covers lookups by
 * credentials or by first and last name, listings of active users, and the assignment of clients
 * to users.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.UserRepository
{
    public interface IUserRepository
    {
        IEnumerable<User> GetUsers();
        IEnumerable<User> GetActiveUsers();
        IEnumerable<User> GetActiveUsers(string userId);
        User SaveUser(User user);
        User InsertUser(User user);
        User UpdateUser(User user);
        void DeleteUser(string userId);
        User GetUserByUserId(string userId);
        User GetUserByUserNameAndPassword(string userName, string password);
        User GetUserByFirstNameLastName(string firstName, string lastname);
        IDictionary<string, string> ClientList();
        List<Client> ClientsAssignedToThisUser(string userId);
        /// <summary>
        /// Takes two sequences of client id strings, one named as loaded and one as saved,
        /// alongside the current user.
        /// </summary>
        void SaveAssignedClients(string currentUser, IEnumerable<string> assignedClientsListLoaded, IEnumerable<string> assignedClientsListSaved);
        int ActiveUserCount();
    }
}
