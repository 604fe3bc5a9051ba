/*
 * Reads and writes Attachment entities through the DrataVanEntitiesContainer context inherited
 * from BaseRepository. An attachment links to its tickler through the string ParentId, so numeric
 * tickler ids are turned into text before matching. Insert, update and delete each call
 * SaveChanges at once, so every change is committed when the method returns.
 */
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.AttachmentRepository
{
    public class AttachmentRepository : BaseRepository, IAttachmentRepository
    {
        public Attachment InsertAttachment(Model.Attachment attachment)
        {
            DrataVanEntitiesContainer.Attachments.AddObject(attachment);
            DrataVanEntitiesContainer.SaveChanges();

            return attachment;
        }

        public IEnumerable<Attachment> GetAttachmentsByTicklerId(long ticklerId)
        {
            // ParentId holds text, so tickler 42 matches ParentId "42".
            var ticklerIdString = ticklerId.ToString();
            // Returns a deferred query ordered by FileName; it runs against the context each time
            // it is enumerated.
            return from attachment in DrataVanEntitiesContainer.Attachments
                   where attachment.ParentId == ticklerIdString
                   orderby attachment.FileName
                   select attachment;
        }

        public bool HasAttachment(int ticklerId)
        {
            // The int id widens to long for the lookup, and Any() stops at the first match.
            var attachments = GetAttachmentsByTicklerId(ticklerId);
            return attachments.Any();
        }

        public Attachment UpdateAttachment(Attachment attachment)
        {
            // ApplyCurrentValues copies the passed values onto the tracked entity with the same
            // key; it throws if the context holds no such entity.
            DrataVanEntitiesContainer.Attachments.ApplyCurrentValues(attachment);
            DrataVanEntitiesContainer.SaveChanges();

            return attachment;
        }

        public Attachment GetAttachmentById(string attachmentId)
        {
            var selectedAttachment =
                DrataVanEntitiesContainer.Attachments.
                Where(a => a.AttachmentId == attachmentId).FirstOrDefault();

            return selectedAttachment;
        }

        public void DeleteAttachment(string attachmentId)
        {
            var attachmentToDelete =
                DrataVanEntitiesContainer.Attachments.
                Where(a => a.AttachmentId == attachmentId).
                FirstOrDefault();

            DrataVanEntitiesContainer.Attachments.DeleteObject(attachmentToDelete);
            DrataVanEntitiesContainer.SaveChanges();
        }
    }
}
