/*
 * Declares report queries. Two take a DateTime range and return an IncompleteTaskReport, the user
 * report also takes a sequence of user id strings, and the client report takes no arguments.
 */
using System;
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.ReportRepository
{
    public interface IReportRepository
    {
        IncompleteTaskReport GetIncompleteTaskReport(DateTime fromTime, DateTime toTime);
        IncompleteTaskReport GetCurrentTasks(DateTime fromTime, DateTime toTime);
        UsersReport GetUserReport(DateTime fromTime, DateTime toTime, IEnumerable<string> userIds);
        ClientReport GetClientReport();
    }
}
