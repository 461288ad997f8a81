// Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which
// cannot be had here: Mono's System.Data.OleDb is not implemented and Access is not installed.
// Compiled into XMLUtilsNS, these types take the place of the framework's (warning CS0436). Only
// the members that ConvertUserDatabase calls are written. The SQL runs through Mono.Data.Sqlite on
// the SQLite database named by Data Source; the password in the connection string is ignored.
// Only DISTINCTROW, which Jet has and SQLite lacks, is translated: it is dropped, since each row
// of these queries already comes from one distinct source record. Result columns get Jet's names:
// SQLite calls a column that it had to tell apart inside a bracketed join "ProductID:1".
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Holds the Jet connection string; the adapter opens and closes the SQLite connection.
    /// </summary>
    internal sealed class OleDbConnection : IDisposable
    {
        private readonly string m_ConnectionString;

        public OleDbConnection(string pConnectionString)
        {
            m_ConnectionString = pConnectionString;
        }

        /// <summary>
        /// The SQLite connection string for the file named by Data Source, which must exist.
        /// </summary>
        internal string GetSqliteConnectionString()
        {
            DbConnectionStringBuilder lJet = new DbConnectionStringBuilder();
            lJet.ConnectionString = m_ConnectionString;
            object lDataSource;
            lJet.TryGetValue("Data Source", out lDataSource);

            SqliteConnectionStringBuilder lSqlite = new SqliteConnectionStringBuilder();
            lSqlite.DataSource = lDataSource as string;
            lSqlite.FailIfMissing = true;
            return lSqlite.ConnectionString;
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        private readonly string m_CommandText;

        public OleDbCommand(string pCommandText, OleDbConnection pConnection)
        {
            m_CommandText = pCommandText;
            Connection = pConnection;
        }

        internal OleDbConnection Connection { get; }

        /// <summary>
        /// The command text in SQLite's dialect.
        /// </summary>
        internal string GetSqliteCommandText()
        {
            return Regex.Replace(m_CommandText, @"\bDISTINCTROW\s+", "", RegexOptions.IgnoreCase);
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Opens the database, runs the select command into a new table of pDataSet and closes
        /// the database. Returns the number of rows added.
        /// </summary>
        public int Fill(DataSet pDataSet)
        {
            int lRows;
            using (SqliteConnection lConnection = new SqliteConnection(SelectCommand.Connection.GetSqliteConnectionString()))
            using (SqliteCommand lCommand = new SqliteCommand(SelectCommand.GetSqliteCommandText(), lConnection))
            using (SqliteDataAdapter lAdapter = new SqliteDataAdapter(lCommand))
            {
                lRows = lAdapter.Fill(pDataSet);
            }

            foreach (DataTable lTable in pDataSet.Tables)
            {
                foreach (DataColumn lColumn in lTable.Columns)
                {
                    string lName = Regex.Replace(lColumn.ColumnName, @":\d+$", "");
                    if (!lTable.Columns.Contains(lName))
                    {
                        lColumn.ColumnName = lName;
                    }
                }
            }

            return lRows;
        }

        public void Dispose()
        {
        }
    }
}
