namespace Monitor.ComponentModel.TypeDiscovery
{
    /// <summary>
    /// Resolves assemblies in such a way that a call to this interface
    /// must happen BEFORE the actual call to the API to be available.
    /// an Assembly found by this class shall have been loaded when it should
    /// have been used and will never be lazily loaded.
    /// </summary>
    public interface IAlreadyInDomainAssemblyResolver
    {
        /// <summary>
        /// Enables the feature.
        /// </summary>
        /// <remarks>If the implementing class is a singleton calling this function multiple
        /// times shall have no effect (unless the featureis Disabled has been called).
        /// </remarks>
        void Enable();

        /// <summary>
        /// Disables the feature.
        /// </summary>
        void Disable();
    }
}
