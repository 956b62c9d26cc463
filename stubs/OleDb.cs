// Stands in for System.Data.OleDb with Access's ACE OLE DB provider (Mono has no OleDb, and Access's
// engine does not exist here). Only the members that Funkcije.Upit calls. The SQL goes to SQLite
// through Mono.Data.Sqlite; a database file that does not exist yet is built from the .sql beside it.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    public class OleDbConnection
    {
        private readonly string DataSource;
        internal SqliteConnection Sqlite;
        internal SqliteDataReader Reader;

        public OleDbConnection(string connectionString)
        {
            DataSource = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim().Replace('\\', '/');
        }

        public void Open()
        {
            string script = null;
            if (!File.Exists(DataSource))
            {
                string sqlFile = Path.ChangeExtension(DataSource, ".sql");
                if (!File.Exists(sqlFile))
                    throw new OleDbException("Could not find file '" + DataSource + "'.");
                script = File.ReadAllText(sqlFile);
            }
            try
            {
                Sqlite = new SqliteConnection("Data Source=" + DataSource);
                Sqlite.Open();
                // Access keeps the relationships between the tables; SQLite checks them only when asked.
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA foreign_keys = ON;" + script, Sqlite))
                    cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message);
            }
        }

        public void Close()
        {
            if (Reader != null) Reader.Close();
            if (Sqlite != null) Sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        private readonly string Sql;
        private readonly OleDbConnection Connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Sql = cmdText;
            Connection = connection;
        }

        public OleDbDataReader ExecuteReader()
        {
            // Access's "DELETE * FROM t" is SQLite's "DELETE FROM t".
            string sql = Regex.Replace(Sql, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            try
            {
                Connection.Reader = new SqliteCommand(sql, Connection.Sqlite).ExecuteReader();
                return new OleDbDataReader(Connection.Reader);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message);
            }
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader Reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            Reader = reader;
        }

        public int FieldCount
        {
            get { return Reader.FieldCount; }
        }

        public bool Read()
        {
            try
            {
                return Reader.Read();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message);
            }
        }

        public object GetValue(int i)
        {
            return Reader.GetValue(i);
        }
    }
}
