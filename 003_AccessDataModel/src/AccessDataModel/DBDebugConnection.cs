/*
 * Wraps a database connection so that every SQL command run through it is logged. All connection
 * members forward to the wrapped connection, and only CreateCommand differs: it returns the new
 * command wrapped in DBDebugCommand. That command forwards every member too. Its ExecuteNonQuery,
 * ExecuteReader and ExecuteScalar calls write the command text to the application log at Debug
 * level before running it.
 */
using LibFAPLogger;
using System.Data;

namespace AccessDataModel
{
    /// <summary>
    /// Debug wrapper of a database connection (CONSTS.DatabaseDEBUG): every call passes through to
    /// the wrapped connection, and the SQL of every command run is written to the log.
    /// </summary>
    public class DBDebugConnection : IDbConnection
    {
        /// <summary>
        /// Owned by the wrapper, since Close and Dispose go straight to it.
        /// </summary>
        private readonly IDbConnection Connection;

        public DBDebugConnection(IDbConnection connection)
        {
            Connection = connection;
        }

        public string ConnectionString { get { return Connection.ConnectionString; } set { Connection.ConnectionString = value; } }
        public int ConnectionTimeout { get { return Connection.ConnectionTimeout; } }
        public string Database { get { return Connection.Database; } }
        public ConnectionState State { get { return Connection.State; } }
        public IDbTransaction BeginTransaction() { return Connection.BeginTransaction(); }
        public IDbTransaction BeginTransaction(IsolationLevel il) { return Connection.BeginTransaction(il); }
        public void ChangeDatabase(string databaseName) { Connection.ChangeDatabase(databaseName); }
        public void Close() { Connection.Close(); }
        /// <summary>
        /// Only commands created here get the logging wrapper, so commands made on the wrapped
        /// connection itself are not logged.
        /// </summary>
        public IDbCommand CreateCommand() { return new DBDebugCommand(Connection.CreateCommand()); }
        public void Open() { Connection.Open(); }
        public void Dispose() { Connection.Dispose(); }

        /// <summary>
        /// Command of the wrapped connection that logs its SQL before running it.
        /// </summary>
        private class DBDebugCommand : IDbCommand
        {
            private readonly IDbCommand Command;

            public DBDebugCommand(IDbCommand command)
            {
                Command = command;
            }

            /// <summary>
            /// Only CommandText is written, so parameters show as their @ placeholders and their
            /// values never reach the log.
            /// </summary>
            private void LogSQL()
            {
                FAPLog.App("SQL: " + Command.CommandText, FAPLog.Type.Debug);
            }

            public string CommandText { get { return Command.CommandText; } set { Command.CommandText = value; } }
            public int CommandTimeout { get { return Command.CommandTimeout; } set { Command.CommandTimeout = value; } }
            public CommandType CommandType { get { return Command.CommandType; } set { Command.CommandType = value; } }
            /// <summary>
            /// Gives back the inner command's connection, which is the wrapped one, not this
            /// DBDebugConnection.
            /// </summary>
            public IDbConnection Connection { get { return Command.Connection; } set { Command.Connection = value; } }
            public IDataParameterCollection Parameters { get { return Command.Parameters; } }
            public IDbTransaction Transaction { get { return Command.Transaction; } set { Command.Transaction = value; } }
            public UpdateRowSource UpdatedRowSource { get { return Command.UpdatedRowSource; } set { Command.UpdatedRowSource = value; } }
            public void Cancel() { Command.Cancel(); }
            public IDbDataParameter CreateParameter() { return Command.CreateParameter(); }
            public void Prepare() { Command.Prepare(); }
            public void Dispose() { Command.Dispose(); }
            /// <summary>
            /// Logging comes before running, so a statement that throws is still logged, and each
            /// execute call logs once.
            /// </summary>
            public int ExecuteNonQuery() { LogSQL(); return Command.ExecuteNonQuery(); }
            /// <summary>
            /// Both ExecuteReader overloads log, so readers opened with a CommandBehavior are
            /// logged too.
            /// </summary>
            public IDataReader ExecuteReader() { LogSQL(); return Command.ExecuteReader(); }
            public IDataReader ExecuteReader(CommandBehavior behavior) { LogSQL(); return Command.ExecuteReader(behavior); }
            public object ExecuteScalar() { LogSQL(); return Command.ExecuteScalar(); }
        }
    }
}
