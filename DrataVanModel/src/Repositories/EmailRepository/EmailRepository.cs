/*
 * Stores and reads e-mail records through the calling thread's shared object context. Inserts,
 * deletes and updates save at once, and reads return lists that are already loaded. Lookups by
 * user or client turn the Guid into text before comparing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.EmailRepository
{
    /// <summary>
    /// Stored e-mails; the user and client columns hold Guids as text.
    /// </summary>
    public class EmailRepository : BaseRepository, IEmailRepository
    {
        public Email InsertEmail(Email email)
        {
            DrataVanEntitiesContainer.Emails.AddObject(email);
            DrataVanEntitiesContainer.SaveChanges();

            return email;
        }

        public void DeleteEmail(int emailId)
        {
            DrataVanEntitiesContainer.Emails.DeleteObject(GetEmailByEmailId(emailId));
            DrataVanEntitiesContainer.SaveChanges();
        }

        /// <summary>
        /// False when no e-mail has the id.
        /// </summary>
        public bool UpdateEmail(Email email)
        {
            // The lookup also brings the stored copy into the context. ApplyCurrentValues needs
            // that tracked entity with the same key to copy the given values onto.
            if (GetEmailByEmailId((int)email.EmailId) == null)
            {
                return false;
            }
            DrataVanEntitiesContainer.Emails.ApplyCurrentValues(email);
            DrataVanEntitiesContainer.SaveChanges();

            return true;
        }

        public Email GetEmailByEmailId(int emailId)
        {
            return DrataVanEntitiesContainer.Emails.Where(e => e.EmailId == emailId).FirstOrDefault();
        }

        public IEnumerable<Email> GetEmails()
        {
            return DrataVanEntitiesContainer.Emails.ToList();
        }

        public IEnumerable<Email> GetEmailsByUserId(Guid userId)
        {
            // The text is built before the query, so the comparison is between two strings in
            // Guid's default form.
            var id = userId.ToString();
            return DrataVanEntitiesContainer.Emails.Where(e => e.UserId == id).ToList();
        }

        public IEnumerable<Email> GetEmailsByClientId(Guid clientId)
        {
            var id = clientId.ToString();
            return DrataVanEntitiesContainer.Emails.Where(e => e.ClientId == id).ToList();
        }
    }
}
