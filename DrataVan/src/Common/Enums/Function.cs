/*
 * Names the three write operations: Insert, Update and Delete.
 */
namespace DrataVan.Common.Enums
{
    public enum Function
    {
        Insert,
        Update,
        Delete
    }
}
