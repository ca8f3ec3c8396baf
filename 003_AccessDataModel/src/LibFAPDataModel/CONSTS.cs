namespace LibFAPDataModel
{
    /// <summary>
    /// Switches of the Access database layer (WorkspaceDB).
    /// </summary>
    public static class CONSTS
    {
        /// <summary>
        /// true: every SQL statement is written to the log (DBDebugConnection).
        /// </summary>
        public const bool DatabaseDEBUG = false;

        /// <summary>
        /// true: Add/Update/Delete write the database as well as the cache; the project-to-Access
        /// conversion writes its rows only this way.
        /// </summary>
        public const bool DatabaseSynch = true;
    }
}
