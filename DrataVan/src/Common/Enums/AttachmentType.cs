/*
 * Lists attachment kinds; Tickler is currently its only member.
 */
namespace DrataVan.Common.Enums
{
    public enum AttachmentType
    {
        Tickler
    }
}
