namespace DrataVan.Model.Model
{
    /// <summary>
    /// An Outlook calendar folder the user can pick; stored as JSON in the "OutlookCalendar" option.
    /// </summary>
    public class OutlookCalendar
    {
        public string Name { get; set; }
        public string ParentName { get; set; }
        public string EntryId { get; set; }
        public string StoreId { get; set; }
    }
}
