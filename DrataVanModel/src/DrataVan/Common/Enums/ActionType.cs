/*
 * Lists record actions; Save and INSERT alias Add, and UPDATE and DELETE alias Update and Delete.
 */
namespace DrataVan.Common.Enums
{
    public enum ActionType
    {
        Add,
        Update,
        Delete,
        Save = Add,
        INSERT = Add,
        UPDATE = Update,
        DELETE = Delete
    }
}
