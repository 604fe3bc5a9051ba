/*
 * Holds the table definitions behind the report windows: each DataSet holds exactly one table
 * whose columns are all text. ReportTable creates the columns in the order it is given them, and
 * each nested table's Add...Row method passes its parameters to Rows.Add in that same order, so
 * column lists and parameter lists must stay aligned position by position. Each DataSet builds its
 * table in a property initializer and adds it in its constructor, which makes that table
 * Tables[0], the table ReportWindow.ShowData binds and prints. TicklerReportItem is a plain holder
 * with no reference to these tables.
 */
using System.Data;

namespace DrataVan.Reports
{
    /// <summary>
    /// A report table whose columns are all text, named in the order the Add...Row methods take
    /// their values.
    /// </summary>
    public class ReportTable : DataTable
    {
        /// <summary>
        /// Columns.Add with only a name creates a string column, so every cell holds text. An empty
        /// name list gives a table with no columns. A repeated name makes Columns.Add throw
        /// DuplicateNameException.
        /// </summary>
        public ReportTable(string tableName, params string[] columnNames) : base(tableName)
        {
            foreach (var columnName in columnNames)
            {
                Columns.Add(columnName);
            }
        }
    }

    /// <summary>
    /// One tickler with its client's phones, e-mails and addresses, as printed by TicklerItemReport.
    /// </summary>
    public class TicklerItemReportItem : DataSet
    {
        public TicklerItemReportItem() : base("TicklerItemReportItem")
        {
            // The property initializer runs before this constructor body, so TicklerItem is
            // already built here. A DataTable can belong to only one DataSet, so this table cannot
            // also be added to another set.
            Tables.Add(TicklerItem);
        }

        /// <summary>
        /// Getter-only, so the set keeps the same table instance for its whole life.
        /// </summary>
        public TicklerItemDataTable TicklerItem { get; } = new TicklerItemDataTable();

        public class TicklerItemDataTable : ReportTable
        {
            /// <summary>
            /// Fourteen columns; their order is the parameter order of AddTicklerItemRow below.
            /// </summary>
            public TicklerItemDataTable() : base("TicklerItem", "ClientName", "TicklerTypeName", "TicklerDescription", "DueDate",
                "OfficePhone", "CellPhone", "FaxPhone", "HomePhone", "WorkEmail", "HomeEmail", "BusinessAddress", "HomeAddress",
                "OtherAddress", "Completed")
            {
            }

            public void AddTicklerItemRow(string clientName, string ticklerTypeName, string ticklerDescription, string dueDate,
                string officePhone, string cellPhone, string faxPhone, string homePhone, string workEmail, string homeEmail,
                string businessAddress, string homeAddress, string otherAddress, string completed)
            {
                // Rows.Add matches values to columns by position only. Passing more values than
                // there are columns throws ArgumentException.
                Rows.Add(clientName, ticklerTypeName, ticklerDescription, dueDate, officePhone, cellPhone, faxPhone, homePhone,
                         workEmail, homeEmail, businessAddress, homeAddress, otherAddress, completed);
            }
        }
    }

    /// <summary>
    /// The rows of the tickler grid, as printed by TicklerReport.
    /// </summary>
    public class TicklerListReport : DataSet
    {
        public TicklerListReport() : base("TicklerListReport")
        {
            Tables.Add(Tickler);
        }

        public TicklerDataTable Tickler { get; } = new TicklerDataTable();

        public class TicklerDataTable : ReportTable
        {
            /// <summary>
            /// Seven columns, in the parameter order of AddTicklerRow.
            /// </summary>
            public TicklerDataTable() : base("Tickler", "Company", "Name", "Type", "Description", "Subject", "DueDate", "Completed")
            {
            }

            public void AddTicklerRow(string company, string name, string type, string description, string subject,
                string dueDate, string completed)
            {
                Rows.Add(company, name, type, description, subject, dueDate, completed);
            }
        }
    }

    /// <summary>
    /// The filtered rows of the client grid, as printed by ClientGridViewReport.
    /// </summary>
    public class ClientGridReport : DataSet
    {
        public ClientGridReport() : base("ClientGridReport")
        {
            Tables.Add(Client);
        }

        public ClientDataTable Client { get; } = new ClientDataTable();

        public class ClientDataTable : ReportTable
        {
            /// <summary>
            /// ClientId ends in "Id", so ReportWindow hides it in the grid and leaves it out of the
            /// printout, while it is still stored in each row.
            /// </summary>
            public ClientDataTable() : base("Client", "ClientId", "Company", "ClientType", "Name", "BusinessPhone", "Birthday")
            {
            }

            public void AddClientRow(string clientId, string company, string clientType, string name, string businessPhone,
                string birthday)
            {
                Rows.Add(clientId, company, clientType, name, businessPhone, birthday);
            }
        }
    }

    /// <summary>
    /// One tickler flattened to text before it is written into a TicklerItemReportItem row.
    /// </summary>
    public class TicklerReportItem
    {
        public string ClientName { get; set; }
        public string TicklerTypeName { get; set; }
        public string TicklerDescription { get; set; }
        public string DueDate { get; set; }
        public string OfficePhone { get; set; }
        public string CellPhone { get; set; }
        public string FaxPhone { get; set; }
        public string HomePhone { get; set; }
        public string WorkEmail { get; set; }
        public string HomeEmail { get; set; }
        public string BusinessAddress { get; set; }
        public string HomeAddress { get; set; }
        public string OtherAddress { get; set; }
        /// <summary>
        /// A bool here, whereas the matching Completed column holds text, so the value has to be
        /// turned into a string before it goes into a row.
        /// </summary>
        public bool IsCompleted { get; set; }
    }
}
