using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Model.Repositories.UserOptionRepository
{
    /// <summary>
    /// Per-user settings, one row per user and name. Calls without a user work on the current
    /// user; calls given a database write with plain SQL to that file instead.
    /// </summary>
    public class UserOptionRepository : BaseRepository, IUserOptionRepository
    {
        /// <summary>
        /// A tip is shown until the user has stored "False" for it.
        /// </summary>
        public bool GetShowTip(string key)
        {
            var option = GetOption(key);
            return option == null || bool.Parse(option.Value);
        }

        public List<UserOption> GetByUserId(string userId)
        {
            return DrataVanEntitiesContainer.UserOptions.Where(o => o.UserId == userId).ToList();
        }

        public void Save(UserOption option)
        {
            if (DrataVanEntitiesContainer.UserOptions.Any(o => o.UserOptionId == option.UserOptionId))
            {
                Update(option);
            }
            else
            {
                Insert(option);
            }
        }

        public void SaveValue<T>(string userId, string name, T val)
        {
            var option = GetByUserIdAndKey(userId, name);
            if (option == null)
            {
                Insert(new UserOption { UserOptionId = Guid.NewGuid().ToString(), UserId = userId, Name = name, Value = val.ToString() });
            }
            else
            {
                option.Value = val.ToString();
                Update(option);
            }
        }

        public UserOption GetByUserIdAndKey(string userId, string key)
        {
            return DrataVanEntitiesContainer.UserOptions.Where(o => o.UserId == userId && o.Name == key).FirstOrDefault();
        }

        public string GetValueByUserIdAndKey(string userId, string key)
        {
            var option = GetByUserIdAndKey(userId, key);
            return option == null ? null : option.Value;
        }

        public void Update(UserOption option, IDatabase database = null)
        {
            if (database != null)
            {
                database.NonQuery("UPDATE UserOption SET Value = @Value, Description = @Description WHERE UserOptionId = @UserOptionId",
                                  new { option.Value, option.Description, option.UserOptionId });
                return;
            }
            // Loads the stored row so ApplyCurrentValues has a tracked entity to copy onto.
            DrataVanEntitiesContainer.UserOptions.Where(o => o.UserOptionId == option.UserOptionId).FirstOrDefault();
            DrataVanEntitiesContainer.UserOptions.ApplyCurrentValues(option);
            DrataVanEntitiesContainer.SaveChanges();
        }

        public void Insert(UserOption option, IDatabase database = null)
        {
            if (database != null)
            {
                database.NonQuery("INSERT INTO UserOption(UserOptionId, UserId, Name, Description, Value) VALUES(@UserOptionId, @UserId, @Name, @Description, @Value)",
                                  new { option.UserOptionId, option.UserId, option.Name, option.Description, option.Value });
                return;
            }
            DrataVanEntitiesContainer.UserOptions.AddObject(option);
            DrataVanEntitiesContainer.SaveChanges();
        }

        public UserOption GetOption(string val)
        {
            return GetByUserIdAndKey(ApplicationSettings.CurrentUserId, val);
        }

        /// <summary>
        /// Stores Name and Value for the option's user, else the current user. Another database
        /// file has its own users, so there the option goes to its first user.
        /// </summary>
        public void SaveUserOptionValue(UserOption opt, IDatabase database = null)
        {
            if (database == null)
            {
                SaveValue(opt.UserId ?? ApplicationSettings.CurrentUserId, opt.Name, opt.Value);
                return;
            }
            var userId = opt.UserId ?? database.Scalar<string>("SELECT UserId FROM User LIMIT 1");
            if (database.NonQuery("UPDATE UserOption SET Value = @Value WHERE UserId = @UserId AND Name = @Name", new { opt.Value, UserId = userId, opt.Name }) == 0)
            {
                Insert(new UserOption { UserOptionId = Guid.NewGuid().ToString(), UserId = userId, Name = opt.Name, Value = opt.Value }, database);
            }
        }

        public string GetUserOptionValueByKey(string userOptionKey)
        {
            return GetValueByUserIdAndKey(ApplicationSettings.CurrentUserId, userOptionKey);
        }
    }
}
