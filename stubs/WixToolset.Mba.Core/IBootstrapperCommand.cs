// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// What the engine was started for, handed to the bootstrapper application when it is created.
/// </summary>
public interface IBootstrapperCommand
{
	LaunchAction Action { get; }

	Display Display { get; }

	ResumeType Resume { get; }

	IMbaCommand ParseCommandLine();
}
