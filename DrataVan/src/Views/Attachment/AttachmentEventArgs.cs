using System;
using DrataVan.Common.Enums;

namespace DrataVan
{
    /// <summary>
    /// An attachment and what was done to it: added, updated or deleted.
    /// </summary>
    public class AttachmentEventArgs : EventArgs
    {
        public AttachmentEventArgs(ActionType actionType, Model.Model.Attachment attachment)
        {
            ActionType = actionType;
            Attachment = attachment;
        }

        public ActionType ActionType { get; private set; }

        public Model.Model.Attachment Attachment { get; private set; }
    }
}
