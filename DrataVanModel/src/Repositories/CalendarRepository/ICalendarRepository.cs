/*
 * Declares an empty class with no members under the calendar repository namespace.
 */
using DrataVan.Model.Model;


namespace DrataVan.Model.Repositories.CalendarRepository
{
    public class ICalendarRepository
    {
    }
}
