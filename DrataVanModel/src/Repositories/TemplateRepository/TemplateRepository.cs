/*
 * Reads and writes Template rows and their TemplateDetail rows with SQL run through the Database
 * helper, and maps each result row with PopulateTemplate or PopulateTemplateDetail. GetTemplate
 * fills in a template's details with a second query. GetAllTemplates and the name lookups return
 * templates whose detail lists are empty. Inserts and updates both go through
 * InsertTemplateDetails, which writes whatever TemplateDetails the template carries and stamps
 * each detail with new ids, so the caller's objects are changed. An update deletes all stored
 * details before writing them again, and a delete removes the details before the template row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using DrataVan.Model.Model;
using Hypersonic;

namespace DrataVan.Model.Repositories.TemplateRepository
{
    /// <summary>
    /// Tickler templates and their details, kept with plain SQL since the entity model has no
    /// template sets. Details are read in Sequence order; 0 is the anchor the others follow.
    /// </summary>
    public class TemplateRepository : BaseRepository, ITemplateRepository
    {
        public List<Template> GetAllTemplates()
        {
            // The templates come back without details. PopulateTemplate gives each one an empty
            // list, so TemplateDetails is never null here.
            return Database.List("SELECT * FROM Template ORDER BY Name", PopulateTemplate).ToList();
        }

        public Template GetTemplate(string templateId)
        {
            // The header and the details are read with separate queries, and TemplateIdParameter
            // is called once for each so that each query gets its own parameter list.
            var template = Database.Single("SELECT * FROM Template WHERE TemplateId = @TemplateId", TemplateIdParameter(templateId), PopulateTemplate);
            // The LEFT JOIN keeps a detail whose TicklerTypeId has no TicklerType row, and that
            // detail's Type is then null.
            template.TemplateDetails = Database.List(
                "SELECT D.*, T.Type FROM TemplateDetail D LEFT JOIN TicklerType T ON D.TicklerTypeId = T.TicklerTypeId WHERE D.TemplateId = @TemplateId ORDER BY D.Sequence",
                TemplateIdParameter(templateId), PopulateTemplateDetail).ToList();

            return template;
        }

        /// <summary>
        /// Case-insensitive; null when no template has the name.
        /// </summary>
        public Template GetTemplateByName(string templateName)
        {
            // A null original name makes "@OriginalName IS NULL" true, so no row is left out.
            return GetTemplateByName(templateName, null);
        }

        /// <summary>
        /// Leaves out the template's own old name, so a rename can check for duplicates.
        /// </summary>
        public Template GetTemplateByName(string templateName, string originalTemplateName)
        {
            var parameters = new List<DbParameter>
                {
                    Database.MakeParameter("@Name", templateName),
                    Database.MakeParameter("@OriginalName", originalTemplateName)
                };
            // Example: a template is renamed from "Weekly" to "weekly", with "Weekly" as the
            // original name. The stored "Weekly" row matches on UPPER(Name), but the <> test drops
            // it, so no duplicate is found. The same rename with any other original name would
            // find that row.
            return Database.Single("SELECT * FROM Template WHERE UPPER(Name) = UPPER(@Name) AND (@OriginalName IS NULL OR UPPER(Name) <> UPPER(@OriginalName))",
                                   parameters, PopulateTemplate);
        }

        /// <summary>
        /// Gives the template and each detail a new id.
        /// </summary>
        public Template InsertTemplate(Template template)
        {
            // A new id is always made here, and it replaces any TemplateId the caller had set.
            template.TemplateId = Guid.NewGuid().ToString();
            // The values come from an anonymous object whose property names match the @ names in
            // the SQL.
            Database.NonQuery("INSERT INTO Template(TemplateId, Name, Description) VALUES(@TemplateId, @Name, @Description)",
                              new { template.TemplateId, template.Name, template.Description });
            // The details are written after the header and take the TemplateId made above.
            InsertTemplateDetails(template);

            return template;
        }

        /// <summary>
        /// The details are replaced as a whole by the ones the template carries.
        /// </summary>
        public Template UpdateTemplate(Template template)
        {
            Database.NonQuery("UPDATE Template SET Name = @Name, Description = @Description WHERE TemplateId = @TemplateId",
                              new { template.Name, template.Description, template.TemplateId });
            // Every stored detail is removed and the carried ones are written again. Because each
            // rewritten detail gets a new TemplateDetailId, ids read before the update no longer
            // exist after it.
            Database.NonQuery("DELETE FROM TemplateDetail WHERE TemplateId = @TemplateId", new { template.TemplateId });
            InsertTemplateDetails(template);

            return template;
        }

        public void DeleteTemplate(string templateId)
        {
            // The detail rows go first, and then the template row.
            Database.NonQuery("DELETE FROM TemplateDetail WHERE TemplateId = @TemplateId", new { TemplateId = templateId });
            Database.NonQuery("DELETE FROM Template WHERE TemplateId = @TemplateId", new { TemplateId = templateId });
        }

        private void InsertTemplateDetails(Template template)
        {
            // TemplateDetails must not be null. An empty list writes no details.
            foreach (var detail in template.TemplateDetails)
            {
                // This changes the caller's detail objects: each save gives every detail a fresh
                // id and points it at the template.
                detail.TemplateDetailId = Guid.NewGuid().ToString();
                detail.TemplateId = template.TemplateId;
                Database.NonQuery(
                    "INSERT INTO TemplateDetail(TemplateDetailId, TemplateId, TicklerTypeId, Delay, Unit, Sequence, StartTime, Description, IsMultiDayOrAllDayEvent) " +
                    "VALUES(@TemplateDetailId, @TemplateId, @TicklerTypeId, @Delay, @Unit, @Sequence, @StartTime, @Description, @IsMultiDayOrAllDayEvent)",
                    new
                        {
                            detail.TemplateDetailId, detail.TemplateId, detail.TicklerTypeId, detail.Delay, Unit = detail.UnitText,
                            detail.Sequence, detail.StartTime, detail.Description, detail.IsMultiDayOrAllDayEvent
                        });
            }
        }

        private List<DbParameter> TemplateIdParameter(string templateId)
        {
            return new List<DbParameter> { Database.MakeParameter("@TemplateId", templateId) };
        }

        private static Template PopulateTemplate(INullableReader reader)
        {
            // Description may be null. The detail list starts empty, and only GetTemplate fills
            // it.
            return new Template
                       {
                           TemplateId = reader.GetString("TemplateId"),
                           Name = reader.GetString("Name"),
                           Description = reader.GetNullableString("Description"),
                           TemplateDetails = new List<TemplateDetail>()
                       };
        }

        /// <summary>
        /// Type is the name of the detail's tickler type; Unit holds the TicklerUnit name.
        /// </summary>
        private static TemplateDetail PopulateTemplateDetail(INullableReader reader)
        {
            return new TemplateDetail
                       {
                           TemplateDetailId = reader.GetString("TemplateDetailId"),
                           TemplateId = reader.GetString("TemplateId"),
                           TicklerTypeId = reader.GetString("TicklerTypeId"),
                           Type = reader.GetNullableString("Type"),
                           Delay = reader.GetNullableString("Delay") == null ? (int?)null : reader.GetInt32("Delay"),
                           UnitText = reader.GetNullableString("Unit"),
                           Sequence = reader.GetInt32("Sequence"),
                           StartTime = reader.GetNullableDateTime("StartTime"),
                           Description = reader.GetNullableString("Description"),
                           IsMultiDayOrAllDayEvent = reader.GetBoolean("IsMultiDayOrAllDayEvent")
                       };
        }
    }
}
