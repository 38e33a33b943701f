// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
using System.Runtime.InteropServices;

namespace WixToolset.Mba.Core;

/// <summary>
/// Unpacks the engine's create arguments, lets the subclass create the application and hands it back.
/// </summary>
public abstract class BaseBootstrapperApplicationFactory : IBootstrapperApplicationFactory
{
	public void Create(nint pArgs, nint pResults)
	{
		var args = (BootstrapperCreateArgs) GCHandle.FromIntPtr(pArgs).Target;
		var results = (BootstrapperCreateResults) GCHandle.FromIntPtr(pResults).Target;
		results.Application = Create(args.Engine, args.Command);
	}

	protected abstract IBootstrapperApplication Create(IEngine engine, IBootstrapperCommand bootstrapperCommand);
}
