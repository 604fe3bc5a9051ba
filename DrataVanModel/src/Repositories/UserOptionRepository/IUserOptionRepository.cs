/*
 * Reads and writes UserOption records by user id and key, returning values as strings or a bool.
 * Update, Insert and SaveUserOptionValue accept an optional Hypersonic IDatabase, which is null
 * when omitted.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Model.Repositories.UserOptionRepository
{
    public interface IUserOptionRepository
    {
        bool GetShowTip(string key);
        List<UserOption> GetByUserId(string userId);
        void Save(UserOption option);
        /// <summary>
        /// Generic over the value type T and keyed by user id and option name.
        /// </summary>
        void SaveValue<T>(string userId, string name, T val);
        UserOption GetByUserIdAndKey(string userId, string key);
        string GetValueByUserIdAndKey(string userId, string key);
        void Update(UserOption option, IDatabase database = null);
        void Insert(UserOption option, IDatabase database = null);
        UserOption GetOption(string val);
        void SaveUserOptionValue(UserOption opt, IDatabase database = null);
        string GetUserOptionValueByKey(string userOptionKey);
    }
}
