/*
 * Checks how ApplicationConfigurationMerger combines an installed configuration, passed first,
 * with a new one, passed second, at the appSettings level.
 */
using System.Xml.Linq;
using Monitor.Installer.Framework.General;

namespace Monitor.Tests.Framework;

public class ApplicationConfigurationMergerTests
{
    private static XDocument Config(params (string Key, string Value)[] settings) =>
        new(new XElement("configuration", new XElement("appSettings",
            settings.Select(s => new XElement("add", new XAttribute("key", s.Key), new XAttribute("value", s.Value))))));

    [Fact]
    public void Shared_keys_keep_the_installed_value_new_keys_come_in_and_dropped_keys_go()
    {
        // a is in both and keeps 1; b exists only in the installed file and is dropped; c comes in
        // from the new file.
        var merged = new ApplicationConfigurationMerger().Merge(Config(("a", "1"), ("b", "2")), Config(("a", "9"), ("c", "3")));

        var settings = merged.Root.Element("appSettings").Elements("add").Select(e => e.Attribute("key").Value + "=" + e.Attribute("value").Value);
        // The order is asserted too: the new key comes before the kept one.
        Assert.Equal(new[] { "c=3", "a=1" }, settings);
    }
}
