/*
 * Declares storage for Email records. Single-record operations are keyed by an int id, and
 * listings can be filtered by a user Guid or a client Guid.
 */
using System;
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.EmailRepository
{
    public interface IEmailRepository
    {
        DrataVan.Model.Model.Email InsertEmail(Email email);
        void DeleteEmail(int emailId);
        /// <summary>
        /// Unlike InsertEmail, this returns a bool rather than the record.
        /// </summary>
        bool UpdateEmail(DrataVan.Model.Model.Email email);
        DrataVan.Model.Model.Email GetEmailByEmailId(int emailId);
        IEnumerable<DrataVan.Model.Model.Email> GetEmails();
        IEnumerable<DrataVan.Model.Model.Email> GetEmailsByUserId(Guid userId);
        IEnumerable<DrataVan.Model.Model.Email> GetEmailsByClientId(Guid clientId);
    }
}
