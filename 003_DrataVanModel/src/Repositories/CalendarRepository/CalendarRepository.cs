using DrataVan.Model.Model;
using DrataVan.Model.Infrastructure;

namespace DrataVan.Model.Repositories.CalendarRepository
{
    /// <summary>
    /// Calendar repository type; it declares no members.
    /// </summary>
    public class CalendarRepository
    {
    }
}
