// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
// The engine hands these to IBootstrapperApplicationFactory.Create as GCHandle pointers.
namespace WixToolset.Mba.Core;

/// <summary>
/// What the engine hands to the factory: itself and the command it was started with.
/// </summary>
public sealed class BootstrapperCreateArgs
{
	public BootstrapperCreateArgs(IEngine engine, IBootstrapperCommand command)
	{
		Engine = engine;
		Command = command;
	}

	public IEngine Engine { get; }

	public IBootstrapperCommand Command { get; }
}

/// <summary>
/// What the factory hands back to the engine.
/// </summary>
public sealed class BootstrapperCreateResults
{
	public IBootstrapperApplication Application { get; set; }
}
