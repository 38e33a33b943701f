namespace Monitor.ComponentModel
{
    /// <summary>
    /// Defines an action to be called on demand
    /// </summary>
    public interface ILazyAction
    {
        /// <summary>
        /// Invokes this instance.
        /// </summary>
        void Invoke();
    }
}
