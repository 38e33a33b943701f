namespace Monitor.Installer.Framework.InstallationEnvironment
{
    using General;

    /// <summary>
    /// This exception is thrown if the expected registry key is missing or invalid.
    /// </summary>
    public class InvalidEnvironmentConfigurationException : System.Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidEnvironmentConfigurationException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public InvalidEnvironmentConfigurationException( System.Exception innerException )
            : base( "The expected registry key was not found on the system.", innerException )
        {
        }
    }
}
