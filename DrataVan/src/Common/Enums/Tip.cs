/*
 * Lists tip identifiers; ShowTicklerAttachmentTip is its only entry.
 */
namespace DrataVan.Common.Enums
{
    public enum Tip
    {
        ShowTicklerAttachmentTip,
    }
}
