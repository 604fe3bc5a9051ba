/*
 * Declares persistence and queries for Tickler records and their TicklerResult views, keyed by int
 * or long ids depending on the method. Most writes take a userId string, and SaveTickler has
 * optional arguments that control event logging. Appointments have their own fetch methods.
 * GetTicklersAsQueryable returns an IQueryable that callers can refine with further LINQ
 * operators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;

namespace DrataVan.Model.Repositories.TicklerRepository
{
    public interface ITicklerRepository
    {
        /// <summary>
        /// Callers that omit isAppointment get false.
        /// </summary>
        void DeleteTickler(int tickler, string userId, bool isAppointment = false);
        void DeleteTicklerByClientId(string selectedClient, string userId);
        Tickler GetTicklerByTicklerId(int ticklerId);
        TicklerResult GetTicklerResultByTicklerId(long ticklerId);
        /// <summary>
        /// Callers that omit the last two arguments get logEvent true and Event.Tickler.
        /// </summary>
        Tickler SaveTickler(Tickler tickler, string userId, bool logEvent = true, Event theEvent = Event.Tickler);
        void SaveTicklers(IEnumerable<Tickler> ticklers, string userId);
        IEnumerable<Tickler> GetTicklers();
        IEnumerable<Tickler> GetAppointments();
        Tickler GetAppointmentByTicklerId(long ticklerId);
        IEnumerable<TicklerResult> GetTicklerResults();
        IEnumerable<Tickler> GetTicklersByUserId(string userId);
        IEnumerable<Tickler> GetTicklersByClientId(string clientId);
        Tickler GetTicklerByClientIdAndTicklerTypeId(string clientId, string ticketTypeId);
        IEnumerable<Tickler> GetOverdueTicklers();
        IQueryable<Tickler> GetTicklersAsQueryable();
        [Obsolete("This method does not appear to be used.")]
        Tickler SaveClientAndTickler(Client client, Tickler tickler);
        void UpdateUserIdOnAllTicklers(string userId);
        bool GetTicklerByTicklerTypeId(string ticklerTypeId);
        void CompleteTicklers(string clientId, string userId);
    }
}
