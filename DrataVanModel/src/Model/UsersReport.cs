/*
 * A hand-built DataSet for the users report: one UserTask table of four text columns and a decimal
 * BillableUnit column, filled through AddUserTaskRow.
 */
using System.Data;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// Report data of billable work: one row a tickler, with the user it is assigned to.
    /// </summary>
    public class UsersReport : DataSet
    {
        public UsersReport()
        {
            DataSetName = "UsersReport";
            Tables.Add(UserTask = new UserTaskDataTable());
        }

        public UserTaskDataTable UserTask { get; private set; }

        public class UserTaskDataTable : DataTable
        {
            public UserTaskDataTable() : base("UserTask")
            {
                Columns.Add("User");
                Columns.Add("Client");
                Columns.Add("Task");
                Columns.Add("Date");
                Columns.Add("BillableUnit", typeof(decimal));
            }

            public DataRow AddUserTaskRow(string User, string Client, string Task, string Date, decimal? BillableUnit)
            {
                // A null BillableUnit is stored as DBNull, which leaves the cell empty rather than
                // zero. The cast to object lets ?? test the boxed nullable.
                return Rows.Add(User, Client, Task, Date, (object)BillableUnit ?? System.DBNull.Value);
            }
        }
    }
}
