using System.CodeDom.Compiler;
using WixToolset.Mba.Core;

#nullable enable

namespace WixToolset.Dnc.Host;

/// <summary>
/// An unmanaged delegate that returns a <see cref="IBootstrapperApplicationFactory"/> interface.
/// </summary>
/// <returns>An instance of the <see cref="IBootstrapperApplicationFactory"/> interface that the bootstrapper core can QI for.</returns>
[GeneratedCode(tool: "WixToolset.Dnc.HostGenerator.DncHostGenerator", version: "4.0.5+b9b2f1b4c69a1b509d487dc950b30b4ec9b0d040")]
internal delegate IBootstrapperApplicationFactory StaticEntryDelegate();
