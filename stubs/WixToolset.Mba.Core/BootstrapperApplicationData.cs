// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
using System.Xml;
using System.Xml.XPath;

namespace WixToolset.Mba.Core;

/// <summary>
/// The bootstrapper application data file that the engine writes beside the application's files, and the bundle it
/// describes.
/// </summary>
public class BootstrapperApplicationData
{
	public const string DefaultFileName = "BootstrapperApplicationData.xml";

	private const string NameSpace = "http://wixtoolset.org/schemas/v4/BootstrapperApplicationData";

	private BundleInfo bundle;

	public BootstrapperApplicationData()
	{
		BADataFile = new FileInfo(Path.Combine(AppContext.BaseDirectory, DefaultFileName));
	}

	public FileInfo BADataFile { get; }

	/// <summary>
	/// Read from the file on first use.
	/// </summary>
	public BundleInfo Bundle => bundle ??= ReadBundle();

	private BundleInfo ReadBundle()
	{
		using var reader = BADataFile.OpenText();
		var navigator = new XPathDocument(reader).CreateNavigator();
		var namespaceManager = new XmlNamespaceManager(navigator.NameTable);
		namespaceManager.AddNamespace("w", NameSpace);

		var result = new BundleInfo();
		foreach (XPathNavigator node in navigator.Select("/w:BootstrapperApplicationData/w:WixPackageProperties", namespaceManager))
		{
			var package = new PackageInfo(
				node.GetAttribute("Package", string.Empty),
				node.SelectSingleNode("@DisplayName")?.Value,
				node.SelectSingleNode("@Description")?.Value);
			result.Packages[package.Id] = package;
		}

		return result;
	}

	private sealed record PackageInfo(string Id, string DisplayName, string Description) : IPackageInfo;
}

/// <summary>
/// The bundle: its packages by id.
/// </summary>
public class BundleInfo
{
	public IDictionary<string, IPackageInfo> Packages { get; } = new Dictionary<string, IPackageInfo>();
}
