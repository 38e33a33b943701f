using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Serializes an object to a <see cref="StringContent"/> instance.
    /// </summary>
    public interface IStringContentSerializer
    {
        /// <summary>
        /// Serializes any object to string content.
        /// </summary>
        StringContent Serialize(object value);
    }
}
