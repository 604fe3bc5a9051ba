using System.Collections.Generic;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.UserRepository
{
    /// <summary>
    /// Users, the clients linked to them through UserClient, and the user the program runs as.
    /// </summary>
    public class UserRepository : BaseRepository, IUserRepository
    {
        private static User _currentUser;

        /// <summary>
        /// The user named by ApplicationSettings.CurrentUserId, or else by the current-user
        /// pointer; kept until ResetCurrentUser. Null while neither names a stored user.
        /// </summary>
        public static User CurrentUser
        {
            get
            {
                if (_currentUser == null)
                {
                    var userId = ApplicationSettings.CurrentUserId ?? new ApplicationPaths().GetCurrentUserId();
                    _currentUser = DrataVanEntitiesContainer.Users.Where(u => u.UserId == userId).FirstOrDefault();
                }
                return _currentUser;
            }
        }

        /// <summary>
        /// Called after CurrentUserId changes, so the next read of CurrentUser looks it up again.
        /// </summary>
        public static void ResetCurrentUser()
        {
            _currentUser = null;
        }

        public IEnumerable<User> GetUsers()
        {
            return DrataVanEntitiesContainer.Users.OrderBy(u => u.LastName).ThenBy(u => u.FirstName).ToList();
        }

        public IEnumerable<User> GetActiveUsers()
        {
            return GetUsers().Where(u => u.IsActive == true).ToList();
        }

        /// <summary>
        /// The active users plus the given one even when inactive, so a tickler still shows its
        /// owner.
        /// </summary>
        public IEnumerable<User> GetActiveUsers(string userId)
        {
            return GetUsers().Where(u => u.IsActive == true || u.UserId == userId).ToList();
        }

        /// <summary>
        /// The caller has already given the user its Guid.
        /// </summary>
        public User SaveUser(User user)
        {
            DrataVanEntitiesContainer.Users.AddObject(user);
            DrataVanEntitiesContainer.SaveChanges();

            return user;
        }

        public User InsertUser(User user)
        {
            return SaveUser(user);
        }

        public User UpdateUser(User user)
        {
            // The editor hands in a user it built itself; loading the stored one gives
            // ApplyCurrentValues the tracked entity it copies onto.
            DrataVanEntitiesContainer.Users.Where(u => u.UserId == user.UserId).FirstOrDefault();
            DrataVanEntitiesContainer.Users.ApplyCurrentValues(user);
            DrataVanEntitiesContainer.SaveChanges();

            return user;
        }

        /// <summary>
        /// Loading the links first lets the save remove the user's UserClient and UserRole rows
        /// with it.
        /// </summary>
        public void DeleteUser(string userId)
        {
            var user = GetUserByUserId(userId);
            user.Clients.Load();
            user.Roles.Load();
            DrataVanEntitiesContainer.Users.DeleteObject(user);
            DrataVanEntitiesContainer.SaveChanges();
        }

        public User GetUserByUserId(string userId)
        {
            return DrataVanEntitiesContainer.Users.Where(u => u.UserId == userId).FirstOrDefault();
        }

        public User GetUserByUserNameAndPassword(string userName, string password)
        {
            return DrataVanEntitiesContainer.Users.Where(u => u.UserName == userName && u.Password == password).FirstOrDefault();
        }

        /// <summary>
        /// Case-insensitive, so "ann lee" finds "Ann Lee"; used to refuse a duplicate user.
        /// </summary>
        public User GetUserByFirstNameLastName(string firstName, string lastname)
        {
            return DrataVanEntitiesContainer.Users.Where(u => u.FirstName.ToUpper() == firstName.ToUpper() && u.LastName.ToUpper() == lastname.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Active clients keyed by ClientId, with the display name as value.
        /// </summary>
        public IDictionary<string, string> ClientList()
        {
            return DrataVanEntitiesContainer.Clients.Where(c => c.IsActive).OrderBy(c => c.LastName).ThenBy(c => c.FirstName).ToList()
                .ToDictionary(c => c.ClientId, c => StringUtility.GetClientName(c.FirstName, c.LastName, c.Company));
        }

        public List<Client> ClientsAssignedToThisUser(string userId)
        {
            return DrataVanEntitiesContainer.Clients.Where(c => c.Users.Any(u => u.UserId == userId)).ToList();
        }

        /// <summary>
        /// Links the clients checked since loading and unlinks those unchecked.
        /// </summary>
        public void SaveAssignedClients(string currentUser, IEnumerable<string> assignedClientsListLoaded, IEnumerable<string> assignedClientsListSaved)
        {
            var user = GetUserByUserId(currentUser);
            foreach (var clientId in assignedClientsListSaved.Except(assignedClientsListLoaded))
            {
                user.Clients.Add(DrataVanEntitiesContainer.Clients.Where(c => c.ClientId == clientId).First());
            }
            foreach (var clientId in assignedClientsListLoaded.Except(assignedClientsListSaved))
            {
                user.Clients.Remove(user.Clients.First(c => c.ClientId == clientId));
            }
            DrataVanEntitiesContainer.SaveChanges();
        }

        public int ActiveUserCount()
        {
            return DrataVanEntitiesContainer.Users.Count(u => u.IsActive == true);
        }
    }
}
