using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Combines the settings of an installed config with those of a new release during an upgrade.
    /// </summary>
    public class ApplicationConfigurationMerger : IApplicationConfigurationMerger
    {
        public XDocument Merge(XDocument oldConfig, XDocument newConfig)
        {
            // As a bare minimum, the final application config file must contain the settings that the new version
            // of the component expects. However, the installed version of the component might contain settings that
            // are necessary for the component to function with our customers' settings, so these must be included
            // as well. It would be desirable to not duplicate settings that are contained in both versions of the
            // file, but that would add more complexity to keep track of changes in the config file between two
            // different component releases.
            var updatedConfig = new XDocument(newConfig);
            // Both documents need a root with an appSettings element, and every add element needs
            // a key attribute, or the following steps throw.
            var oldConfigNodes = oldConfig.Root.Element("appSettings").Descendants("add").ToList();
            var newConfigNodes = newConfig.Root.Element("appSettings").Descendants("add").ToList();

            // Filter duplicate application settings such that only the setting in the old config remains
            updatedConfig.Root.Element("appSettings")
                .Descendants("add")
                .Where(d => oldConfigNodes.Contains(d, new NodeComparer()))
                .Remove();

            // Copy the settings from the old config that also exist in the new version of the config
            foreach (XElement node in oldConfigNodes)
            {
                // Old settings whose key is absent from the new config are dropped. The result
                // holds new-only keys with their new values, plus shared keys with their old
                // values. Example: old {a=1,b=2} and new {a=9,c=3} give {c=3,a=1}.
                if (newConfigNodes.Contains(node, new NodeComparer()))
                {
                    // Shared keys are appended after the remaining new settings, so their original
                    // position in the file is lost.
                    updatedConfig.Root.Element("appSettings").Add(node);
                }
            }

            return updatedConfig;
        }

        /// <summary>
        /// Two settings are treated as equal when their key attributes match. Key case counts.
        /// </summary>
        private class NodeComparer : IEqualityComparer<XElement>
        {
            public bool Equals(XElement x, XElement y)
            {
                return x.Attribute("key").Value == y.Attribute("key").Value;
            }

            public int GetHashCode(XElement obj)
            {
                return obj.GetHashCode();
            }
        }
    }
}
