// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// The engine's command line, parsed.
/// </summary>
public interface IMbaCommand
{
	/// <summary>The <c>NAME=value</c> arguments, in command-line order.</summary>
	KeyValuePair<string, string>[] Variables { get; }
}
