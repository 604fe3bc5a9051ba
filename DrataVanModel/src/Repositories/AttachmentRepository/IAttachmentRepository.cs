/*
 * Contract for storing attachments: insert and update them, fetch or delete one by id, list those
 * belonging to a tickler, and test whether a tickler has any.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.AttachmentRepository
{
    public interface IAttachmentRepository
    {
        Attachment InsertAttachment(Attachment attachment);
        IEnumerable<Attachment> GetAttachmentsByTicklerId(long ticklerId);
        Attachment GetAttachmentById(string attachmentId);
        Attachment UpdateAttachment(Attachment attachment);
        /// <summary>
        /// Takes an int tickler id, while GetAttachmentsByTicklerId takes a long.
        /// </summary>
        bool HasAttachment(int ticklerId);
        void DeleteAttachment(string attachmentId);
    }
}
