namespace DrataVan.Model.Model.Enums
{
    public enum Event
    {
        Client,
        Tickler,
        Email,
        Correspondence,
        Appointment
    }

    /// <summary>
    /// Completed sits apart from the edit actions in ActionType.
    /// </summary>
    public enum EventType
    {
       Add, 
       Update,
       Delete,
       Completed
    }

    public enum Feature
    {
        TicklerTemplate,
        Outlook,
        MultiUser,
        Billable,
        CustomEmailTemplate
    }

    /// <summary>
    /// None is the default value, so an unset Unit reads as None.
    /// </summary>
    public enum TicklerUnit
    {
        None,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }
}
