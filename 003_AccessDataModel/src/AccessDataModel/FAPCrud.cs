using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AccessDataModel
{
    /// <summary>
    /// Reads and writes the records of WorkspaceDB on one database connection, which it opens. It
    /// is itself the connection Dapper.SimpleCRUD.GetList receives: every IDbConnection member
    /// passes through. Table = record class name, key = ID (AutoNumber); values go as parameters.
    /// </summary>
    public class FAPCrud : IDbConnection
    {
        private readonly IDbConnection Connection;

        public FAPCrud(IDbConnection connection)
        {
            Connection = connection;
            Connection.Open();
        }

        /// <summary>
        /// The row with this ID, or null when there is none.
        /// </summary>
        public T Get<T>(int ID)
        {
            return Connection.QueryFirstOrDefault<T>("Select * from [" + typeof(T).Name + "] where [ID] = @ID", new { ID = ID });
        }

        /// <summary>
        /// Writes every column but ID into the row with the record's ID; returns the rows changed.
        /// </summary>
        public int Update(FAPDBTable table)
        {
            IEnumerable<string> columns = Columns(table).Select(c => "[" + c + "] = @" + c);
            return Connection.Execute("Update [" + table.GetType().Name + "] set " + string.Join(", ", columns) + " where [ID] = @ID", table);
        }

        /// <summary>
        /// Adds the record as a new row (ID is given by the database). With get_id the new ID is
        /// read back and returned, otherwise 0 is returned.
        /// </summary>
        public int Insert(FAPDBTable table, bool get_id)
        {
            List<string> columns = Columns(table);
            Connection.Execute("Insert into [" + table.GetType().Name + "] (" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ") values (" + string.Join(", ", columns.Select(c => "@" + c)) + ")", table);
            int id = 0;
            if (get_id)
            {
                id = Connection.ExecuteScalar<int>("SELECT @@IDENTITY");
            }
            return id;
        }

        /// <summary>
        /// Deletes the row with the record's ID; returns the rows deleted.
        /// </summary>
        public int Delete(FAPDBTable table)
        {
            return Connection.Execute("Delete from [" + table.GetType().Name + "] where [ID] = @ID", table);
        }

        /// <summary>
        /// Runs a statement as it is given; returns the rows affected, or -1 when it fails.
        /// </summary>
        public int Execute(string sql)
        {
            int ret;
            try
            {
                ret = Connection.Execute(sql);
            }
            catch
            {
                ret = -1;
            }
            return ret;
        }

        private static List<string> Columns(FAPDBTable table)
        {
            return table.GetFields().Where(c => c != "ID").ToList();
        }

        #region IDbConnection

        public string ConnectionString { get { return Connection.ConnectionString; } set { Connection.ConnectionString = value; } }
        public int ConnectionTimeout { get { return Connection.ConnectionTimeout; } }
        public string Database { get { return Connection.Database; } }
        public ConnectionState State { get { return Connection.State; } }
        public IDbTransaction BeginTransaction() { return Connection.BeginTransaction(); }
        public IDbTransaction BeginTransaction(IsolationLevel il) { return Connection.BeginTransaction(il); }
        public void ChangeDatabase(string databaseName) { Connection.ChangeDatabase(databaseName); }
        public void Close() { Connection.Close(); }
        public IDbCommand CreateCommand() { return Connection.CreateCommand(); }
        public void Open() { Connection.Open(); }
        public void Dispose() { Connection.Dispose(); }

        #endregion
    }
}
