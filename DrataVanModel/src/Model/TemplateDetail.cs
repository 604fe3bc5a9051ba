/*
 * Holds one step of a template: its tickler type, a delay with its unit, its order, its start date
 * and time, and its description. UnitText lets callers read and write the unit as text, mapped
 * onto the TicklerUnit property.
 */
using System;
using DrataVan.Model.Model.Enums;
namespace DrataVan.Model.Model
{
    public class TemplateDetail
    {
        public string TemplateDetailId { get; set; }
        public string TemplateId { get; set; }
        public string TicklerTypeId { get; set; }
        public string Type { get; set; }
        public int? Delay { get; set; }
        public TicklerUnit Unit { get; set; }
        public string UnitText
        {
            get
            {
                return Unit.ToString();
            }
            set
            {
                TicklerUnit unit;
                // Text that names no TicklerUnit is ignored and Unit keeps its value, so
                // "Fortnights" changes nothing. This TryParse overload is case-sensitive, and it
                // also accepts numeric strings such as "3" (Days).
                if (Enum.TryParse(value, out unit))
                    Unit = unit;
            }
        }
        public int Sequence { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? StartTime { get; set; }
        public string Description { get; set; }
        public bool IsMultiDayOrAllDayEvent { get; set; }
    }
}
