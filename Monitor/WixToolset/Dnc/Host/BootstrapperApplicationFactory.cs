using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WixToolset.Mba.Core;
using WixToolset.Dnc.Host;
using Monitor.Installer.WiX;

#nullable enable

namespace WixToolset.Dnc.Host;

[GeneratedCode(tool: "WixToolset.Dnc.HostGenerator.DncHostGenerator", version: "4.0.5+b9b2f1b4c69a1b509d487dc950b30b4ec9b0d040")]
public sealed class BootstrapperApplicationFactory : IBootstrapperApplicationFactory
{
	public void Create(nint pArgs, nint pResults)
	{
		new BootstrapperFactory().Create(pArgs, pResults);
	}

	/// <summary>
	/// A static method that is prototype compatible with the StaticEntryDelegate callback.
	/// </summary>
	/// <returns>An instance of the <see cref="IBootstrapperApplicationFactory"/> interface that the bootstrapper core can QI for.</returns>
	public static IBootstrapperApplicationFactory CreateBAFactory()
	{
		return new BootstrapperApplicationFactory();
	}

	[ModuleInitializer]
	[DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(BootstrapperApplicationFactory))]
	public static void ModuleInitialize()
	{
	}
}
