/*
 * Converts between Client objects and flat client CSV rows. Export builds one row per client: the
 * two dates become text, the client type's Type goes into Categories, and every other string
 * property with the same name on both classes is copied by reflection. Import runs the same name
 * matching the other way, starting from a new active client with a fresh id. It then parses the
 * dates and leaves Categories for the caller. Categories and any non-string property of the same
 * name are never copied by the generic loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Utility
{
    /// <summary>
    /// One row of the client CSV file: the contact columns of a client, with the client type
    /// written as Categories. Columns and client properties of the same name are copied as text.
    /// </summary>
    public class ClientCsvEntity
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string JobTitle { get; set; }
        public string BusinessStreet { get; set; }
        public string BusinessStreet2 { get; set; }
        public string BusinessStreet3 { get; set; }
        public string BusinessCity { get; set; }
        public string BusinessState { get; set; }
        public string BusinessPostalCode { get; set; }
        public string BusinessCountryRegion { get; set; }
        public string HomeStreet { get; set; }
        public string HomeStreet2 { get; set; }
        public string HomeStreet3 { get; set; }
        public string HomeCity { get; set; }
        public string HomeState { get; set; }
        public string HomePostalCode { get; set; }
        public string HomeCountryRegion { get; set; }
        public string OtherStreet { get; set; }
        public string OtherStreet2 { get; set; }
        public string OtherStreet3 { get; set; }
        public string OtherCity { get; set; }
        public string OtherState { get; set; }
        public string OtherPostalCode { get; set; }
        public string OtherCountryRegion { get; set; }
        public string AssistantsPhone { get; set; }
        public string BusinessFax { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessPhone2 { get; set; }
        public string CompanyMainPhone { get; set; }
        public string HomeFax { get; set; }
        public string HomePhone { get; set; }
        public string HomePhone2 { get; set; }
        public string MobilePhone { get; set; }
        public string OtherFax { get; set; }
        public string OtherPhone { get; set; }
        public string Pager { get; set; }
        public string PrimaryPhone { get; set; }
        public string Account { get; set; }
        public string Anniversary { get; set; }
        public string AssistantsName { get; set; }
        public string BillingInformation { get; set; }
        public string Birthday { get; set; }
        public string Categories { get; set; }
        public string Children { get; set; }
        public string EmailAddress { get; set; }
        public string Email2Address { get; set; }
        public string Email3Address { get; set; }
        public string Gender { get; set; }
        public string Hobby { get; set; }
        public string Initials { get; set; }
        public string ManagersName { get; set; }
        public string Notes { get; set; }
        public string OfficeLocation { get; set; }
        public string Profession { get; set; }
        public string Spouse { get; set; }
        public string User4 { get; set; }
        public string WebPage { get; set; }

        /// <summary>
        /// The text columns shared by ClientCsvEntity and Client, by name (the dates and Categories
        /// are converted apart).
        /// </summary>
        private static IEnumerable<Tuple<System.Reflection.PropertyInfo, System.Reflection.PropertyInfo>> SharedTextColumns
        {
            get
            {
                // Each read builds a new query, so the reflection lookup runs again for every
                // client converted. Birthday and Anniversary drop out through the string type
                // check because the client holds them as dates. Categories needs the explicit name
                // test.
                return from column in typeof(ClientCsvEntity).GetProperties()
                       let property = typeof(Client).GetProperty(column.Name)
                       where property != null && property.PropertyType == typeof(string) && column.Name != "Categories"
                       select Tuple.Create(column, property);
            }
        }

        public static IEnumerable<ClientCsvEntity> ConvertClientListToClientCsvEntityList(IEnumerable<Client> clients)
        {
            // ToList runs the conversion at once, so every row exists before the method returns.
            return clients.Select(client =>
            {
                // In the format string the slash is the current culture's date separator, so 31
                // May 1980 gives 05/31/1980 only where that separator is "/". A null date formats
                // as an empty string.
                var entity = new ClientCsvEntity
                {
                    Birthday = string.Format("{0:MM/dd/yyyy}", client.Birthday),
                    Anniversary = string.Format("{0:MM/dd/yyyy}", client.Anniversary),
                    Categories = client.ClientType == null ? null : client.ClientType.Type
                };
                foreach (var pair in SharedTextColumns)
                {
                    // Copies the client's value into the row as it stands. A null property stays
                    // null in the column.
                    pair.Item1.SetValue(entity, pair.Item2.GetValue(client, null), null);
                }
                return entity;
            }).ToList();
        }

        /// <summary>
        /// A new active client with a new id; the caller sets the client type from Categories.
        /// </summary>
        public static Client ConvertClientCsvEntityToClient(ClientCsvEntity entity)
        {
            // Every imported row becomes a new client, so importing the same row twice gives two
            // clients with different ids.
            var client = new Client { ClientId = Guid.NewGuid().ToString(), IsActive = true };
            foreach (var pair in SharedTextColumns)
            {
                // Empty columns arrive as whatever the row holds, null included, and overwrite the
                // client's property.
                pair.Item2.SetValue(client, pair.Item1.GetValue(entity, null), null);
            }
            DateTime date;
            // Parsing follows the current culture. Text that does not parse, empty or null
            // included, leaves the client's date at its initial value instead of failing the
            // import.
            if (DateTime.TryParse(entity.Birthday, out date)) client.Birthday = date;
            if (DateTime.TryParse(entity.Anniversary, out date)) client.Anniversary = date;
            return client;
        }
    }
}
