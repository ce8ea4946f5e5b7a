/*
 * Builds four untyped DataTables in the constructor through one helper that reads alternating name
 * and type pairs. The properties hand out the same table objects that sit in Tables, so filling or
 * editing a table through a property changes the set itself.
 */
using System;
using System.Data;

namespace Light_sales
{
    // The tables of Database1, with the columns that the screen binds and the adapters fill.
    public class Database1DataSet : DataSet
    {
        public Database1DataSet()
        {
            // Each table name must match the database table, because the adapters find a table in
            // Tables by the same name.
            invioce = AddTable("invioce", "id", typeof(long), "customer_id", typeof(long), "date", typeof(DateTime), "total_id", typeof(decimal), "is_shipped", typeof(bool));
            customer = AddTable("customer", "id", typeof(long), "name", typeof(string), "phone", typeof(string), "address", typeof(string));
            invioce_details = AddTable("invioce_details", "id", typeof(long), "name", typeof(string), "Quantity", typeof(int), "Unit", typeof(int), "price", typeof(decimal), "total", typeof(decimal), "inv_id", typeof(long));
            unite = AddTable("unite", "id", typeof(int), "unite_name", typeof(string));
        }

        public DataTable invioce { get; private set; }

        public DataTable customer { get; private set; }

        public DataTable invioce_details { get; private set; }

        public DataTable unite { get; private set; }

        // columns: each column's name followed by its type.
        private DataTable AddTable(string name, params object[] columns)
        {
            DataTable table = Tables.Add(name);
            // Steps by two over the name and type pairs. An odd count reads past the end and
            // throws, and a value of the wrong kind at either place fails its cast.
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return table;
        }
    }
}
