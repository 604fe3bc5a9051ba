/*
 * Plain property bag for one client grid row: text fields, two flags and a color string, with no
 * logic or validation.
 */
namespace DrataVan.Model.Model
{
    public class ClientGridEntity
    {
        public string ClientId { get; set; }
        public string Company { get; set; }
        public string ClientType { get; set; }
        public string Name { get; set; }
        public string BusinessPhone { get; set; }
        /// <summary>
        /// Birthday is held as a string, so no date parsing or range check happens here.
        /// </summary>
        public string Birthday { get; set; }
        public bool IsActive { get; set; }
        public bool IsSelected { get; set; }
        public string ClientColor { get; set; }
    }
}
