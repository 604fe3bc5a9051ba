/*
 * Empty repository class with no members, so it holds no calendar logic.
 */
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.CalendarRepository
{
    public class CalendarRepository
    {
    }
}
