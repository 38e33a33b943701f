using System;
using System.IO;
using System.Xml.XPath;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.WiX;

/// <summary>
/// Reads the WixBundleProperties attributes from the bootstrapper application data XML. The upgrade
/// code then decides which installation target type the bundle installs.
/// </summary>
internal class BundleInformation
{
	/// <summary>
	/// The data file's elements must be in this namespace. It is bound to the prefix w for the
	/// XPath queries.
	/// </summary>
	private const string NameSpace = "http://wixtoolset.org/schemas/v4/BootstrapperApplicationData";

	public string? UpgradeCode { get; set; }

	public string? Id { get; set; }

	public string? Compressed { get; set; }
	public string? DisplayName { get; set; }

	/// <summary>
	/// Codes are compared case-insensitively, braces included. A null or unrecognized code throws
	/// InvalidOperationException, which Bootstrapper.Run shows as its message box when interactive.
	/// </summary>
	public InstallationTargetType TargetType
	{
		get
		{
			if (UpgradeCode == null)
			{
				throw new InvalidOperationException("Wxs bundle is missing an upgrade code attribute");
			}

			if (UpgradeCode.Equals("{615a74bb-0fa7-41af-be23-561af5f59789}", StringComparison.InvariantCultureIgnoreCase))
			{
				return InstallationTargetType.Server;
			}

			if (UpgradeCode.Equals("{7b3145ca-0037-4efe-face-2cd74fc2085c}", StringComparison.InvariantCultureIgnoreCase))
			{
				return InstallationTargetType.Client;
			}

			if (UpgradeCode.Equals("{171ea718-1f19-4dca-83a6-b6443e7e878b}", StringComparison.InvariantCultureIgnoreCase))
			{
				return InstallationTargetType.WebServer;
			}
			
			if (UpgradeCode.Equals("{2466312e-3408-4001-8485-ef1aeed9e04a}", StringComparison.InvariantCultureIgnoreCase))
			{
				return InstallationTargetType.BIServer;
			}
			
			if (UpgradeCode.Equals("{03736513-EC11-4128-8468-685D59897A86}", StringComparison.InvariantCultureIgnoreCase))
			{
				return InstallationTargetType.FrontendServer;
			}

			throw new InvalidOperationException("Wxs bundle contains an unknown upgrade code");
		}
	}

	public BundleInformation(FileInfo baDataFile)
	{
		using (var reader = baDataFile.OpenText())
		{
			var doc = new XPathDocument(reader);
			ParseDocument(doc.CreateNavigator());
		}
	}

	private void ParseDocument(XPathNavigator navigator)
	{
		var namespaceManager = new System.Xml.XmlNamespaceManager(navigator.NameTable);
		namespaceManager.AddNamespace("w", NameSpace);

		var bundlePropertiesNode = navigator.SelectSingleNode("/w:BootstrapperApplicationData/w:WixBundleProperties", namespaceManager);
		// Without this element every property stays null. TargetType then throws, and the
		// uninstall prompt falls back to its default name.
		if (bundlePropertiesNode == null)
		{
			return;
		}

		Compressed = GetAttribute(bundlePropertiesNode, "Compressed");
		Id = GetAttribute(bundlePropertiesNode, "Id");
		UpgradeCode = GetAttribute(bundlePropertiesNode, "UpgradeCode");
		DisplayName = GetAttribute(bundlePropertiesNode, "DisplayName");
	}

	/// <summary>
	/// Returns null when the attribute is absent.
	/// </summary>
	private static string? GetAttribute(XPathNavigator node, string attributeName)
	{
		var attributeNode = node.SelectSingleNode("@" + attributeName);
		return attributeNode?.Value;
	}
}
