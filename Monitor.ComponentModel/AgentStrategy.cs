namespace Monitor.ComponentModel
{
    /// <summary>
    /// How an app works with agents; None is the default of AppAttribute.
    /// </summary>
    public enum AgentStrategy
    {
        None
    }
}
