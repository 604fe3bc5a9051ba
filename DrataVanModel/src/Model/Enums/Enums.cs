/*
 * Declares the enums for events, event types, feature flags and the units a tickler delay is
 * measured in.
 */
namespace DrataVan.Model.Model.Enums
{
    public enum Event
    {
        Client,
        Tickler,
        Email,
        Correspondence,
        Appointment,
        Create,
        Created,
        Updated,
        GenerateReminderTickler,
        ScheduledTickler,
        ScheduledTicklerForClient,
        UpdateClient,
        UpdateTickler,
        UpdateAppointment,
        DeleteClient,
        DeleteTickler,
        GenericText
    }

    public enum EventType
    {
       Add, 
       Update,
       Delete,
       Completed,
       File
    }

    public enum Feature
    {
        TicklerTemplate,
        Outlook,
        MultiUser,
        Billable,
        CustomEmailTemplate,
        /// <summary>
        /// Each alias shares its target's value, so comparing or parsing an alias gives the same
        /// member, and ToString on such a value may return either name.
        /// </summary>
        TicklerTemplates = TicklerTemplate,
        Template = TicklerTemplate,
        OutlookIntegration = Outlook,
        MultiUserFeature = MultiUser,
        BillingFeature = Billable
    }

    /// <summary>
    /// TemplateDetail.UnitText parses these names from text; None is 0, the default for an unset
    /// unit.
    /// </summary>
    public enum TicklerUnit
    {
        None,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years,
        SpecificTime
    }
}
