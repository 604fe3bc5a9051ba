/*
 * Holds a template's id, name and description together with the list of its detail entries.
 */
using System.Collections.Generic;

namespace DrataVan.Model.Model
{
    public class Template
    {
        public string TemplateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public List<TemplateDetail> TemplateDetails { get; set; }
    }
}
