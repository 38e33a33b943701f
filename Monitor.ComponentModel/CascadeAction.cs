namespace Monitor.ComponentModel
{
    /// <summary>
    /// What a foreign key does to the referring rows when the referred row is deleted or updated; None leaves them.
    /// </summary>
    public enum CascadeAction
    {
        None
    }
}
