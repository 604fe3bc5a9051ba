/*
 * Writes and reads a single Company row through an IDatabase with parameterized SQL, plus one
 * insert path through the entity container. SaveCompany is the entry point: it checks whether a
 * row already exists, then either updates that row by CompanyId or inserts a new row and copies
 * the stored CompanyId back onto the caller's object. Every read goes through GetCompany, which
 * takes the first Company row and maps it with PopulateCompany. Methods whose database argument is
 * optional fall back to the repository's Database property.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Model.Repositories.CompanyRepository
{
    public partial class CompanyRepository : BaseRepository, ICompanyRepository
    {
        /// <summary>
        /// Creates or updates the company row in the given database, or in Database when none is
        /// passed, and returns whatever object the chosen path returns.
        /// </summary>
        public Company SaveCompany(Company company, IDatabase database = null)
        {
            if (database == null)
            {
                database = Database;
            }

            // The existence check reads the same database the insert or update writes to.
            var companyInformation = GetCompany(database);

            // Any existing row sends the save to UpdateCompany, which matches on
            // company.CompanyId, so the passed object must already carry the stored id for the
            // update to reach that row.
            if (companyInformation != null)
            {
                return UpdateCompany(company, database);
            }

            // The SQL insert hands back the same object it was given, which does not yet have the
            // new row's id.
            var inserted = InsertCompany(database, company);

            // The store assigns CompanyId on insert, so read it back so that a later save of the
            // returned object updates the stored row.
            var stored = GetCompany(database);
            // If the read-back finds no row, the returned object keeps whatever CompanyId it came
            // in with.
            if (stored != null)
            {
                inserted.CompanyId = stored.CompanyId;
            }

            return inserted;
        }

        /// <summary>
        /// Inserts through the entity container rather than SQL, then returns a new Company read
        /// from Database instead of the object that was passed in.
        /// </summary>
        public Company InsertCompany(Company company)
        {
            DrataVanEntitiesContainer.Companies.AddObject(company);
            DrataVanEntitiesContainer.SaveChanges();

            return GetCompany();
        }

        /// <summary>
        /// Writes a new Company row from the fifteen profile fields using named parameters.
        /// CompanyId is not sent, and the argument is returned unchanged.
        /// </summary>
        public Company InsertCompany(IDatabase database, Company company)
        {
            List<DbParameter> parameters = new List<DbParameter>
                {
                    {database.MakeParameter("@CompanyName", company.CompanyName)},
                    {database.MakeParameter("@CompanyAddress1", company.CompanyAddress1)},   
                    {database.MakeParameter("@CompanyAddress2", company.CompanyAddress2)},   
                    {database.MakeParameter("@City", company.City)},   
                    {database.MakeParameter("@State", company.State)}, 
                    {database.MakeParameter("@ZipCode", company.ZipCode)},   
                    {database.MakeParameter("@Country", company.Country)}, 
                    {database.MakeParameter("@Phone", company.Phone)},   
                    {database.MakeParameter("@Fax",company.Fax)},   
                    {database.MakeParameter("@Email", company.Email)},   
                    {database.MakeParameter("@TaxId", company.TaxId)},   
                    {database.MakeParameter("@EntityType", company.EntityType)},   
                    {database.MakeParameter("@NotificationEmail", company.NotificationEmail)},   
                    {database.MakeParameter("@NotificationStartTime", company.NotificationStartTime)},
                    {database.MakeParameter("@Website", company.Website)}
                };

            // Each column here pairs with the same-named parameter in the list above. Adding a
            // column needs a new list entry plus matching entries in both the column list and the
            // Values list.
            const string sql = @"Insert INTO Company(CompanyName,CompanyAddress1, CompanyAddress2, City,State, ZipCode, Country, Phone, Fax,Email, TaxId, EntityType, NotificationEmail, NotificationStartTime, Website) Values(@CompanyName, @CompanyAddress1, @CompanyAddress2, @City, @State,  @ZipCode,  @Country,  @Phone, @Fax,@Email, @TaxId, @EntityType, @NotificationEmail, @NotificationStartTime, @Website);";

            database.NonQuery(sql, parameters);

            return company;
        }

        /// <summary>
        /// Overwrites every profile column of the row whose CompanyId equals company.CompanyId. An
        /// id that matches no row changes nothing.
        /// </summary>
        public Company UpdateCompany(Company company, IDatabase database = null)
        {
            if (database == null)
            {
                database = Database;
            }

            StringBuilder sql = new StringBuilder();

            sql.Append(@"UPDATE Company SET ");

            // The first column has no leading comma and every later one starts with a comma, so
            // new columns should be appended with a leading comma.
            sql.Append(@"CompanyName = @CompanyName");
            sql.Append(@",CompanyAddress1 = @CompanyAddress1");
            sql.Append(@",CompanyAddress2 = @CompanyAddress2");
            sql.Append(@",City = @City");
            sql.Append(@",State = @State");
            sql.Append(@",ZipCode = @ZipCode");
            sql.Append(@",Country = @Country");
            sql.Append(@",Phone = @Phone");
            sql.Append(@",Fax = @Fax");
            sql.Append(@",Email = @Email");
            sql.Append(@",TaxId = @TaxId");
            sql.Append(@",EntityType = @EntityType");
            sql.Append(@",NotificationEmail = @NotificationEmail");
            sql.Append(@",NotificationStartTime = @NotificationStartTime");
            sql.Append(@",Website = @Website");

            sql.Append(@" WHERE CompanyId = @CompanyId");

            // The fifteen SET parameters plus @CompanyId for the WHERE clause.
            List<DbParameter> parameters = new List<DbParameter>
                {
                    {database.MakeParameter("@CompanyId", company.CompanyId)},
                    {database.MakeParameter("@CompanyName", company.CompanyName)},
                    {database.MakeParameter("@CompanyAddress1", company.CompanyAddress1)},   
                    {database.MakeParameter("@CompanyAddress2", company.CompanyAddress2)},   
                    {database.MakeParameter("@City", company.City)},   
                    {database.MakeParameter("@State", company.State)}, 
                    {database.MakeParameter("@ZipCode", company.ZipCode)},   
                    {database.MakeParameter("@Country", company.Country)}, 
                    {database.MakeParameter("@Phone", company.Phone)},   
                    {database.MakeParameter("@Fax",company.Fax)},   
                    {database.MakeParameter("@Email", company.Email)},   
                    {database.MakeParameter("@TaxId", company.TaxId)},   
                    {database.MakeParameter("@EntityType", company.EntityType)},   
                    {database.MakeParameter("@NotificationEmail", company.NotificationEmail)},   
                    {database.MakeParameter("@NotificationStartTime", company.NotificationStartTime)},
                    {database.MakeParameter("@Website", company.Website)}
                };

            database.NonQuery(sql.ToString(), parameters);

            // The result comes from the parameterless GetCompany, so it is read from the Database
            // property rather than the database argument. It is a freshly mapped row, not the
            // passed object.
            var result = GetCompany();
            return result;
        }


        /// <summary>
        /// Reads from the repository's own Database property.
        /// </summary>
        public Company GetCompany()
        {
            return GetCompany(Database);
        }

        /// <summary>
        /// The single company profile of the given database, or null when it has none.
        /// </summary>
        public Company GetCompany(IDatabase database)
        {
            // LIMIT 1 without ORDER BY returns whichever row the store yields first if more than
            // one exists.
            return database.Single("SELECT * FROM Company LIMIT 1", PopulateCompany);
        }

        /// <summary>
        /// Sets the six text fields that PopulateCompany reads with GetString to empty strings.
        /// Every other property, including CompanyId, keeps its default value.
        /// </summary>
        public Company GetEmptyCompany()
        {
            return new Company
                       {
                           CompanyName = string.Empty,
                           CompanyAddress1 = string.Empty,                           
                           City = string.Empty,
                           State = string.Empty,
                           ZipCode = string.Empty,
                           Email = string.Empty
                       };
        }

        /// <summary>
        /// Maps one result row to a new Company. GetString reads the required text columns, the
        /// GetNullable readers cover columns that may hold null, and Country and CompanyId are read
        /// as 64-bit integers.
        /// </summary>
        private Company PopulateCompany(INullableReader reader)
        {

            Company item = new Company
                               {
                                   CompanyName = reader.GetString("CompanyName"),
                                   CompanyAddress1 = reader.GetString("CompanyAddress1"),
                                   CompanyAddress2 = reader.GetNullableString("CompanyAddress2"),
                                   City = reader.GetString("City"),
                                   Country = reader.GetInt64("Country"),
                                   ZipCode = reader.GetString("ZipCode"),
                                   Phone = reader.GetNullableString("Phone"),
                                   Email = reader.GetString("Email"),
                                   CompanyId = reader.GetInt64("CompanyId"),
                                   State = reader.GetString("State"),
                                   EntityType = reader.GetNullableString("EntityType"),
                                   Fax = reader.GetNullableString("Fax"),
                                   NotificationEmail = reader.GetNullableString("NotificationEmail"),
                                   NotificationStartTime = reader.GetNullableDateTime("NotificationStartTime"),
                                   TaxId = reader.GetNullableString("TaxId"),
                                   Website = reader.GetNullableString("WebSite")
                               };
            return item;
        }
    }
}
