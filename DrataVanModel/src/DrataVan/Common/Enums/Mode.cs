/*
 * Two edit modes: Add and New share Insert's value, and Edit shares Update's.
 */
namespace DrataVan.Common.Enums
{
    public enum Mode
    {
        Insert,
        Update,
        Add = Insert,
        New = Insert,
        Edit = Update
    }
}
