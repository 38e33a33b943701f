namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// An abstract way to obtain routes between to endpoints.
    /// </summary>
    public interface ISilkRoad
    {
        /// <summary>
        /// Find a route between the given source and destination.
        /// </summary>
        /// <param name="source">The source of the route.</param>
        /// <param name="destination">The target ending point of the route.</param>
        /// <returns>If a route can be found, the route string shall ne non-null, otherwise null.</returns>
        string GetRoute(string source, string destination);
    }
}
