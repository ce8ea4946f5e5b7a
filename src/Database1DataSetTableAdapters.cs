/*
 * Reads and writes the SQLite database through small per-table adapters built on one abstract
 * base. Every call opens its own connection and closes it when done, so calls share no connection
 * state. Opening creates the schema from an embedded script when the database holds no objects
 * yet. Statements take positional values bound as @p0, @p1 and so on: the Insert methods run
 * through Execute, reads run through Fill, and TableAdapterManager writes a DataSet's pending row
 * changes back table by table.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace Light_sales.Database1DataSetTableAdapters
{
    // What the adapters share: the connection to Database1 and the reads and writes of one table.
    public abstract class TableAdapter
    {
        /// <summary>
        /// Used both in the SELECT text and to find the matching DataTable in UpdateAll, so it must
        /// equal the DataSet's table name.
        /// </summary>
        internal readonly string TableName;

        protected TableAdapter(string tableName)
        {
            TableName = tableName;
        }

        /// <summary>
        /// When true, Fill empties the target table first. Otherwise the fetched rows are added to
        /// what the table already holds.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            return Fill(dataTable, "SELECT * FROM " + TableName);
        }

        public DataTable GetData()
        {
            // The table is always new and named after the database table, so ClearBeforeFill makes
            // no difference here.
            DataTable dataTable = new DataTable(TableName);
            Fill(dataTable);
            return dataTable;
        }

        // Writes the rows' pending inserts, updates or deletes to the table.
        internal int Update(DataRow[] rows)
        {
            // The command builder derives INSERT, UPDATE and DELETE from this whole-table SELECT.
            // It can build UPDATE and DELETE only if the result includes the table's primary key.
            using (SqliteConnection connection = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + TableName, connection))
            using (new SqliteCommandBuilder(adapter))
            {
                // Returns the count of rows written. Rows written successfully are accepted, so a
                // second call with the same rows writes nothing for them.
                return adapter.Update(rows);
            }
        }

        protected int Fill(DataTable dataTable, string sql, params object[] values)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqliteConnection connection = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(connection, sql, values)))
            {
                return adapter.Fill(dataTable);
            }
        }

        // Runs one statement; returns its first value when scalar, else the rows written.
        protected object Execute(bool scalar, string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                // ExecuteNonQuery's int comes back boxed as object, which is why the Insert
                // methods cast the result back to int.
                return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // The i-th value becomes @pi, so the SQL must name @p0, @p1 and so on in argument
                // order. For example, Insert(name, phone, address) binds name to @p0 and address
                // to @p2.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        // Opens the database named in App.config. A new database file is empty: the schema and
        // the units of Database1.sql are created in it first.
        private static SqliteConnection Open()
        {
            // If App.config has no connection string by this name, the lookup gives null and this
            // line throws NullReferenceException.
            SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["Light_sales.Properties.Settings.Database1ConnectionString"].ConnectionString);
            connection.Open();
            using (SqliteCommand count = new SqliteCommand("SELECT count(*) FROM sqlite_master", connection))
            {
                // An empty sqlite_master means the database has no tables, indexes or views. That
                // is the only case in which the script runs; a database holding any object is left
                // as it is.
                if (Convert.ToInt64(count.ExecuteScalar()) == 0)
                {
                    // The whole script is read from the embedded resource and run as one command
                    // text. If the resource is missing, the stream is null and StreamReader
                    // throws.
                    using (StreamReader schema = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Light_sales.Database1.sql")))
                    using (SqliteCommand create = new SqliteCommand(schema.ReadToEnd(), connection))
                    {
                        create.ExecuteNonQuery();
                    }
                }
            }
            return connection;
        }
    }

    public class uniteTableAdapter : TableAdapter
    {
        public uniteTableAdapter() : base("unite")
        {
        }
    }

    public class customerTableAdapter : TableAdapter
    {
        public customerTableAdapter() : base("customer")
        {
        }

        public int Insert(string name, string phone, string address)
        {
            // Returns the number of rows inserted, not the new row's id.
            return (int)Execute(false, "INSERT INTO customer (name, phone, address) VALUES (@p0, @p1, @p2)", name, phone, address);
        }
    }

    public class invioceTableAdapter : TableAdapter
    {
        public invioceTableAdapter() : base("invioce")
        {
        }

        public int Insert(long customer_id, DateTime date, decimal total_id, bool is_shipped)
        {
            return (int)Execute(false, "INSERT INTO invioce (customer_id, date, total_id, is_shipped) VALUES (@p0, @p1, @p2, @p3)", customer_id, date, total_id, is_shipped);
        }

        public object maxid()
        {
            // Returns the largest id as ExecuteScalar gives it, boxed and not converted.
            return Execute(true, "SELECT max(id) FROM invioce");
        }
    }

    public class invioce_detailsTableAdapter : TableAdapter
    {
        public invioce_detailsTableAdapter() : base("invioce_details")
        {
        }

        public int Insert(string name, int Quantity, decimal total, decimal price, int Unit, long inv_id)
        {
            return (int)Execute(false, "INSERT INTO invioce_details (name, Quantity, total, price, Unit, inv_id) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", name, Quantity, total, price, Unit, inv_id);
        }

        public int FillByInvioceId(DataTable dataTable, long invoiceId)
        {
            // Only lines whose inv_id equals the given id are fetched. With ClearBeforeFill false,
            // they are added to the rows already in the table.
            return Fill(dataTable, "SELECT * FROM invioce_details WHERE inv_id = @p0", invoiceId);
        }
    }

    public class TableAdapterManager
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }

        public customerTableAdapter customerTableAdapter { get; set; }

        public invioceTableAdapter invioceTableAdapter { get; set; }

        public invioce_detailsTableAdapter invioce_detailsTableAdapter { get; set; }

        public uniteTableAdapter uniteTableAdapter { get; set; }

        // Writes the pending changes of each table whose adapter is set: the inserts, then the
        // updates, then the deletes; parent tables first, and last for the deletes.
        public int UpdateAll(Database1DataSet dataSet)
        {
            // Parents come before the tables that refer to them: invoices point at customers, and
            // lines point at invoices through inv_id.
            TableAdapter[] adapters = { uniteTableAdapter, customerTableAdapter, invioceTableAdapter, invioce_detailsTableAdapter };
            int updated = 0;
            // Handling one row state at a time puts new parents in before their children. For
            // example, a new customer, then its invoice, then its lines are inserted in that
            // order.
            foreach (DataViewRowState state in new[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent, DataViewRowState.Deleted })
            {
                if (state == DataViewRowState.Deleted)
                {
                    // Reverses the array in place, so deletes run from lines back to units and
                    // children go before their parents. This happens once, because Deleted is the
                    // last state.
                    Array.Reverse(adapters);
                }
                foreach (TableAdapter adapter in adapters)
                {
                    if (adapter != null)
                    {
                        // Passing a row state lets Select return deleted rows, which a plain
                        // Select skips. A table whose adapter is null keeps its changes pending.
                        updated += adapter.Update(dataSet.Tables[adapter.TableName].Select(null, null, state));
                    }
                }
            }
            return updated;
        }
    }
}
