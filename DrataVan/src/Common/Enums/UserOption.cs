/*
 * Names per-user settings: three filters, the calendar view, and the width and height of three
 * drop-down lists.
 */
namespace DrataVan.Common.Enums
{
    public enum UserOption
    {
        OverdueFilter,
        PendingFilter,
        CompletedFilter,
        CalendarView,
        ClientListDropDownWidth,
        ClientListDropDownHeight,
        TicklerTypeListDropDownWidth,
        TicklerTypeListDropDownHeight,
        UserListDropDownWidth,
        UserListDropDownHeight
    }
}
