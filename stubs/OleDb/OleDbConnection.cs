// Stand-in for the Microsoft Access database engine (the Jet/ACE OLE DB provider behind
// System.Data.OleDb.OleDbConnection), which Mono lacks: its OleDbConnection throws in the constructor.
// AccessDataModel.OleDbConnection shadows System.Data.OleDb's inside WorkspaceDB and opens the
// "Data Source" file of the Jet connection string as a SQLite database (Microsoft.Data.Sqlite over the
// system libsqlite3). A new file gets the tables of schema/AccessDB.sql; "SELECT @@IDENTITY" reads
// last_insert_rowid(). Compiled into AccessDataModel only where the OS is not Windows.
using Microsoft.Data.Sqlite;
using System.Data.Common;
using System.IO;
using System.Reflection;

namespace AccessDataModel
{
    public class OleDbConnection : SqliteConnection
    {
        private readonly string FileName;

        public OleDbConnection(string connection_string) : base("Data Source=" + GetDataSource(connection_string))
        {
            FileName = GetDataSource(connection_string);
        }

        private static string GetDataSource(string connection_string)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connection_string;
            return (string)jet["Data Source"];
        }

        /// <summary>
        /// Opens (creating it when missing) the database file; a new or empty file gets the
        /// tables of the Access database.
        /// </summary>
        public override void Open()
        {
            bool nuovo = !File.Exists(FileName) || new FileInfo(FileName).Length == 0;
            base.Open();
            if (nuovo)
            {
                using (Stream schema = Assembly.GetExecutingAssembly().GetManifestResourceStream("AccessDB.sql"))
                using (StreamReader reader = new StreamReader(schema))
                using (SqliteCommand cmd = base.CreateCommand())
                {
                    cmd.CommandText = reader.ReadToEnd();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public override SqliteCommand CreateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = this;
            return cmd;
        }
    }

    /// <summary>
    /// Command text as Access takes it: "SELECT @@IDENTITY" (the ID of the last insert) becomes
    /// SQLite's last_insert_rowid().
    /// </summary>
    public class OleDbCommand : SqliteCommand
    {
        public override string CommandText
        {
            get { return base.CommandText; }
            set { base.CommandText = (value != null && value.Trim().ToUpperInvariant() == "SELECT @@IDENTITY") ? "SELECT last_insert_rowid()" : value; }
        }
    }
}
