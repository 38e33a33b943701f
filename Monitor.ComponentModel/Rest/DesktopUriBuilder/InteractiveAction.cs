namespace Monitor.ComponentModel.Rest.DesktopUriBuilder
{
    /// <summary>
    /// None is the value of a link that carries no interactive action.
    /// </summary>
    public enum InteractiveAction
    {
        None,
        Load
    }
}
