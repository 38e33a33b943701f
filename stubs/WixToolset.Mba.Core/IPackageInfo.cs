// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// A package of the bundle, as the bootstrapper application data file describes it.
/// </summary>
public interface IPackageInfo
{
	string Id { get; }

	/// <summary>Null when the package has no display name.</summary>
	string DisplayName { get; }

	/// <summary>Null when the package has no description.</summary>
	string Description { get; }
}
