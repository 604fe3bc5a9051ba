/*
 * Declares create, read, update and delete for Template records keyed by a string id, plus lookups
 * by name.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.TemplateRepository
{
    public interface ITemplateRepository
    {
        List<Template> GetAllTemplates();
        Template GetTemplate(string templateId);
        Template GetTemplateByName(string templateName);
        /// <summary>
        /// This overload takes a second name alongside the first, while the overload above takes
        /// only the name.
        /// </summary>
        Template GetTemplateByName(string templateName, string originalTemplateName);
        Template InsertTemplate(Template template);
        Template UpdateTemplate(Template template);
        void DeleteTemplate(string templateId);
    }
}
