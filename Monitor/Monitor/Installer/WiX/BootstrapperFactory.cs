/*
 * Creates a Bootstrapper each time the engine asks. A static counter makes every creation after
 * the first log how many earlier loads occurred.
 */
using System.CodeDom.Compiler;
using WixToolset.Dnc.Host;
using WixToolset.Mba.Core;

namespace Monitor.Installer.WiX;

class BootstrapperFactory : BaseBootstrapperApplicationFactory
{
	private static int s_loadCount;

	protected override IBootstrapperApplication Create(IEngine engine, IBootstrapperCommand bootstrapperCommand)
	{
		if (s_loadCount > 0)
		{
			engine.Log(LogLevel.Standard, $"Reloaded {s_loadCount} time(s)");
		}

		s_loadCount++;
			
		return new Bootstrapper(engine, bootstrapperCommand);
	}
}
