namespace AccessDataModel
{
    /// <summary>
    /// The one Access database context of the program (singleton).
    /// </summary>
    public class Workspace
    {
        private static Workspace instance = null;
        private static readonly object _lock = new object();

        public WorkspaceDB DbAccessContext { get; private set; }

        private Workspace()
        {
            DbAccessContext = new WorkspaceDB();
        }

        public static Workspace GetInstance()
        {
            lock (_lock)
            {
                if (instance == null)
                {
                    instance = new Workspace();
                }
                return instance;
            }
        }

        /// <summary>
        /// Opens the database, loads the whole project tree (FromAccess) and closes it again;
        /// returns the number of projects read.
        /// </summary>
        public int GetDatabaseData(string connection_string)
        {
            DbAccessContext.OpenDatabase(connection_string);
            try
            {
                DbAccessContext.FromAccess();
            }
            finally
            {
                DbAccessContext.Close();
            }
            return DbAccessContext.Root.Count;
        }

        /// <summary>
        /// Opens the database the rows are written into; CloseDatabase closes it.
        /// </summary>
        public void GetDatabase(string connection_string)
        {
            DbAccessContext.OpenDatabase(connection_string);
        }

        public void CloseDatabase()
        {
            DbAccessContext.Close();
        }
    }
}
