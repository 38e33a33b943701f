using System.Xml.Linq;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Merges application configuration documents.
    /// </summary>
    public interface IApplicationConfigurationMerger
    {
        /// <summary>
        /// Merges the old configuration into the new configuration.
        /// </summary>
        XDocument Merge(XDocument oldConfig, XDocument newConfig);
    }
}
