namespace Monitor.ComponentModel
{
    /// <summary>
    /// Support creation of a <see cref="IHasIdentity"/> instance.
    /// </summary>
    public interface IIdentityProviderFactory 
    {
        /// <summary>
        /// Create a instance that supports <see cref="IHasIdentity"/>
        /// </summary>
        /// <typeparam name="T">The identity type</typeparam>
        /// <param name="index">The identity key</param>
        /// <param name="subject">The incoming subject</param>
        IHasIdentity CreateInstance<T>(long index, IHasIdentity subject);
    }
}
