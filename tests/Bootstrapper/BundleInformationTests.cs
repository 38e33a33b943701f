/*
 * Checks that BundleInformation reads the display name from a bootstrapper application data file
 * and maps the bundle's upgrade code to an installation target. Each test writes the XML to its
 * own temporary file, and Dispose deletes it.
 */
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX;

namespace Monitor.Tests.WiXBootstrapper;

public class BundleInformationTests : IDisposable
{
    /// <summary>
    /// A new GUID in the name keeps each test instance on a file of its own.
    /// </summary>
    private readonly FileInfo file = new(Path.Combine(Path.GetTempPath(), "ba-data-" + Guid.NewGuid().ToString("N") + ".xml"));

    public void Dispose() => file.Delete();

    private BundleInformation Read(string bundleProperties)
    {
        // The package node is always added, so only the bundle node varies between tests.
        File.WriteAllText(file.FullName,
            "<BootstrapperApplicationData xmlns=\"http://wixtoolset.org/schemas/v4/BootstrapperApplicationData\">"
            + bundleProperties + "<WixPackageProperties Package=\"NetRuntime\" /></BootstrapperApplicationData>");
        return new BundleInformation(file);
    }

    [Theory]
    [InlineData("{03736513-ec11-4128-8468-685d59897a86}", InstallationTargetType.FrontendServer)]
    [InlineData("{7B3145CA-0037-4EFE-FACE-2CD74FC2085C}", InstallationTargetType.Client)]
    public void Reads_the_bundle_properties_and_maps_the_upgrade_code_to_its_target_in_any_case(string upgradeCode, InstallationTargetType target)
    {
        var bundle = Read($"<WixBundleProperties DisplayName=\"MONITOR\" Compressed=\"yes\" Id=\"{{E4B9A3C1}}\" UpgradeCode=\"{upgradeCode}\" />");

        Assert.Equal("MONITOR", bundle.DisplayName);
        Assert.Equal(target, bundle.TargetType);
    }

    [Fact]
    public void A_missing_node_or_an_unknown_upgrade_code_has_no_target()
    {
        // Building from a file without the bundle node succeeds and DisplayName is just null; only
        // reading TargetType throws.
        var missing = Read(string.Empty);
        Assert.Null(missing.DisplayName);
        Assert.Throws<InvalidOperationException>(() => missing.TargetType);

        // An upgrade code that matches neither target also makes TargetType throw.
        Assert.Throws<InvalidOperationException>(() => Read("<WixBundleProperties UpgradeCode=\"{00000000-0000-0000-0000-000000000000}\" />").TargetType);
    }
}
