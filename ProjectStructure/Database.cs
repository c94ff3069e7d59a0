/*
 * Holds a MariaDB database's connection settings, and reads its base tables with their columns and
 * its stored procedures with their parameters. The Database builds its Provider in the
 * constructor. setAll has the Provider run four information_schema queries over one open
 * connection. It replaces Tables and SProcs only once all of them return. The connection is not
 * serialized, so after a project is loaded ReSynch must give the Provider a new connection before
 * setAll is called. TableInfo, ColumnInfo, SprocInfo and ParameterInfo carry what was read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySqlConnector;
using Utilities;

namespace ProjectStructure
{
    /// <summary>
    /// a MariaDB database: its connection settings and its schema
    /// </summary>
    [Serializable]
    public class Database
    {
        public Database(string server, string name, string user, string password)
        {
            Server = server;
            Name = name;
            User = user;
            Password = password;
            // The Provider takes its connection from the settings just assigned; later changes to
            // Server, Name, User or Password reach the connection only through ReSynch.
            Provider = new Provider(this);
        }

        public string Server { get; set; }
        public string Name { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public Provider Provider { get; private set; }

        public string ConnectionString
        {
            get
            {
                // The string is rebuilt on each read, so it always reflects the current property
                // values.
                MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder();
                b.Server = Server;
                b.Database = Name;
                b.UserID = User;
                b.Password = Password;
                return b.ConnectionString;
            }
        }

        /// <summary>
        /// reads the tables and stored procedures again from the server
        /// </summary>
        /// <param name="status">gets a line per table and procedure read; may be null</param>
        public void setAll(TextBox status)
        {
            // This needs a live connection, so a Database loaded from a file needs ReSynch first.
            Provider.readSchema(status);
        }

        /// <summary>
        /// puts back what a project file does not hold
        /// </summary>
        public void ReSynch()
        {
            // Builds a fresh connection from the current settings.
            Provider.ReSynch(this);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// reads the schema of a database from information_schema
    /// </summary>
    [Serializable]
    public class Provider
    {
        /// <summary>
        /// Not written to the project file, so it is null after loading until ReSynch runs.
        /// </summary>
        [NonSerialized]
        private MySqlConnection connection;
        public List<TableInfo> Tables = new List<TableInfo>();
        public List<SprocInfo> SProcs = new List<SprocInfo>();

        public Provider(Database db)
        {
            ReSynch(db);
        }

        public void ReSynch(Database db)
        {
            connection = new MySqlConnection(db.ConnectionString);
        }

        public TableInfo GetTable(string name)
        {
            return Tables.Find(t => t.Name == name);
        }

        internal void readSchema(TextBox status)
        {
            // Results go into new lists, so a failed read leaves the previous Tables and SProcs in
            // place.
            List<TableInfo> tables = new List<TableInfo>();
            List<SprocInfo> sprocs = new List<SprocInfo>();
            connection.Open();
            try
            {
                // The schema is the database named in the connection string, and every query below
                // is limited to it.
                string schema = connection.Database;
                foreach (object[] row in query("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = @schema AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", schema))
                {
                    tables.Add(new TableInfo((string)row[0]));
                }
                foreach (object[] row in query("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, COLUMN_TYPE, IS_NULLABLE, CHARACTER_MAXIMUM_LENGTH, COLUMN_KEY, EXTRA FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @schema ORDER BY TABLE_NAME, ORDINAL_POSITION", schema))
                {
                    // COLUMNS also lists the columns of views, which match no base table and are
                    // skipped here. Ordering by ORDINAL_POSITION keeps the table's column order,
                    // which Class turns into its property order.
                    TableInfo table = tables.Find(t => t.Name == (string)row[0]);
                    if (table == null)
                        continue;
                    ColumnInfo c = new ColumnInfo();
                    c.Name = (string)row[1];
                    c.DataType = (string)row[2];
                    c.DotNetType = DataTypeUtil.getDotNetType(c.DataType, (string)row[3]);
                    c.Nullable = (string)row[4] == "YES";
                    // CHARACTER_MAXIMUM_LENGTH is NULL for non-character columns, and 0 stands for
                    // no limit; ValidationText only reports a length above 0.
                    c.MaxLength = row[5] is DBNull ? 0 : Convert.ToInt64(row[5]);
                    // Every column of a composite primary key reads "PRI", so each of them becomes
                    // a PrimaryKey.
                    c.IsPrimaryKey = (string)row[6] == "PRI";
                    c.IsIdentity = ((string)row[7]).Contains("auto_increment");
                    // Only the timestamp data type counts; datetime columns are not timestamps.
                    c.IsTimestamp = c.DataType == "timestamp";
                    table.Columns.Add(c);
                }
                foreach (TableInfo t in tables)
                {
                    // Status lines come after all columns are read, so each count is final.
                    addStatus(status, "Read table " + t.Name + " (" + t.Columns.Count + " columns)");
                }
                foreach (object[] row in query("SELECT ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @schema AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ROUTINE_NAME", schema))
                {
                    sprocs.Add(new SprocInfo((string)row[0]));
                }
                // DTD_IDENTIFIER serves as the column type, so unsigned and tinyint(1) parameters
                // map like columns do. Rows without a PARAMETER_NAME are left out.
                foreach (object[] row in query("SELECT SPECIFIC_NAME, PARAMETER_NAME, PARAMETER_MODE, DATA_TYPE, DTD_IDENTIFIER FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @schema AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_NAME IS NOT NULL ORDER BY SPECIFIC_NAME, ORDINAL_POSITION", schema))
                {
                    // SPECIFIC_NAME is matched to the procedure names read above; parameters of
                    // unknown procedures are dropped.
                    SprocInfo sproc = sprocs.Find(s => s.Name == (string)row[0]);
                    if (sproc == null)
                        continue;
                    ParameterInfo p = new ParameterInfo();
                    p.Name = (string)row[1];
                    p.Direction = (string)row[2];
                    p.DotNetType = DataTypeUtil.getDotNetType((string)row[3], (string)row[4]);
                    sproc.Parameters.Add(p);
                }
                foreach (SprocInfo s in sprocs)
                {
                    addStatus(status, "Read stored procedure " + s.Name + " (" + s.Parameters.Count + " parameters)");
                }
            }
            finally
            {
                // This runs even when a query throws; the exception then passes on before Tables
                // and SProcs are replaced.
                connection.Close();
            }
            Tables = tables;
            SProcs = sprocs;
        }

        /// <summary>
        /// Reads every row into memory and disposes the reader before returning, so the next query
        /// can reuse the same open connection.
        /// </summary>
        private List<object[]> query(string sql, string schema)
        {
            List<object[]> rows = new List<object[]>();
            using (MySqlCommand cmd = new MySqlCommand(sql, connection))
            {
                // The schema is bound as a parameter rather than joined into the SQL text.
                cmd.Parameters.AddWithValue("@schema", schema);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // NULL values arrive as DBNull.Value, which the caller checks where a
                        // column can be NULL.
                        object[] row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private static void addStatus(TextBox status, string line)
        {
            // A null status box simply drops the line.
            if (status != null)
            {
                status.AppendText(line + Environment.NewLine);
            }
        }
    }

    [Serializable]
    public class TableInfo
    {
        public TableInfo(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public List<ColumnInfo> Columns = new List<ColumnInfo>();

        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class ColumnInfo
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public Type DotNetType { get; set; }
        public bool Nullable { get; set; }
        public long MaxLength { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsTimestamp { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class SprocInfo
    {
        public SprocInfo(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public List<ParameterInfo> Parameters = new List<ParameterInfo>();

        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class ParameterInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// IN, OUT or INOUT
        /// </summary>
        public string Direction { get; set; }
        public Type DotNetType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
