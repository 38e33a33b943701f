namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// An action that can be committed or rolled back.
    /// </summary>
    public interface ITransactionalAction
    {
        /// <summary>
        /// Makes the action's effects final.
        /// </summary>
        void Commit();

        /// <summary>
        /// Undoes the action's effects.
        /// </summary>
        void Rollback();
    }
}
