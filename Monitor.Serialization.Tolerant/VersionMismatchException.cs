using System.Runtime.Serialization;

namespace Monitor.Serialization.Tolerant
{
    /// <summary>
    /// Thrown when a stream's format version is not one this serializer reads.
    /// </summary>
    public class VersionMismatchException : SerializationException
    {
        public VersionMismatchException(byte supportedVersion, byte streamVersion)
            : base($"The stream has format version {streamVersion}; versions 1 to {supportedVersion} can be read")
        {
        }
    }
}
