/*
 * A hand-built DataSet for the client list report: one table named Client with four text columns,
 * filled one row at a time through AddClientRow.
 */
using System.Data;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// Report data of the client list: one row a client.
    /// </summary>
    public class ClientReport : DataSet
    {
        public ClientReport()
        {
            DataSetName = "ClientReport";
            Tables.Add(Client = new ClientDataTable());
        }

        public ClientDataTable Client { get; private set; }

        public class ClientDataTable : DataTable
        {
            public ClientDataTable() : base("Client")
            {
                Columns.Add("Company");
                Columns.Add("Name");
                Columns.Add("Phone");
                Columns.Add("Type");
            }

            public DataRow AddClientRow(string Company, string Name, string Phone, string Type)
            {
                // Values go in by position, so the argument order must match the column order set
                // in the constructor.
                return Rows.Add(Company, Name, Phone, Type);
            }
        }
    }
}
