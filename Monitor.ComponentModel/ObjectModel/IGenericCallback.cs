namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// A call with its arguments bound, to be run later.
    /// </summary>
    public interface IGenericCallback
    {
        void Invoke();
    }
}
