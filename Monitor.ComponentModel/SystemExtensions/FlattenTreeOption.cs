namespace Monitor.ComponentModel.SystemExtensions
{
    /// <summary>
    /// The order of FlattenTree: BreadthFirstStrategy or DepthFirstStrategy.
    /// </summary>
    public enum FlattenTreeOption
    {
        BreadthFirst,
        DepthFirst
    }
}
