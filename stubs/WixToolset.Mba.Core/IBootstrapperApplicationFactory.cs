// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// What the engine loads from the bootstrapper application's assembly to create the application.
/// </summary>
public interface IBootstrapperApplicationFactory
{
	/// <summary>
	/// <paramref name="pArgs"/> points at the <see cref="BootstrapperCreateArgs"/>, <paramref name="pResults"/> at the
	/// <see cref="BootstrapperCreateResults"/> that receive the application.
	/// </summary>
	void Create(nint pArgs, nint pResults);
}
