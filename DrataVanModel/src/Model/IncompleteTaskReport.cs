/*
 * A hand-built DataSet for the incomplete-task report: a single IncompleteTask table of four text
 * columns, with the due date kept as text, filled through AddIncompleteTaskRow.
 */
using System.Data;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// Report data of open (or current) tasks: one row a task.
    /// </summary>
    public class IncompleteTaskReport : DataSet
    {
        public IncompleteTaskReport()
        {
            DataSetName = "IncompleteTaskReport";
            Tables.Add(IncompleteTask = new IncompleteTaskDataTable());
        }

        public IncompleteTaskDataTable IncompleteTask { get; private set; }

        public class IncompleteTaskDataTable : DataTable
        {
            public IncompleteTaskDataTable() : base("IncompleteTask")
            {
                Columns.Add("Company");
                Columns.Add("Name");
                Columns.Add("Task");
                Columns.Add("DueDate");
            }

            public DataRow AddIncompleteTaskRow(string Company, string Name, string Task, string DueDate)
            {
                // Values go in by position, so the arguments must follow the column order Company,
                // Name, Task, DueDate.
                return Rows.Add(Company, Name, Task, DueDate);
            }
        }
    }
}
