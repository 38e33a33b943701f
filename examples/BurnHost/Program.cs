// Example host: does the WiX Burn engine's part with the engine stand-in. Like Burn, it creates the engine and the
// command (a silent install; the arguments are the command line), has the bundle's factory create the bootstrapper
// application from Monitor and starts it; BootstrapperApplicationData.xml lies next to the binaries.
using WixToolset.Dnc.Host;
using WixToolset.Mba.Core;

// An older bundle of the same upgrade code, taken as installed, so that planning has a related bundle to decide on.
var engine = new StandInEngine("{5D3C5E2A-7C1B-4F6E-9B0D-2A4E6F8C1B3D}");
var command = new StandInBootstrapperCommand(LaunchAction.Install, Display.None, ResumeType.None, args);
// Burn runs the application on an STA thread, which its WPF windows need (only Windows has one).
var exitCode = 0;
var thread = new Thread(() => exitCode = engine.Run(new BootstrapperApplicationFactory(), command));
thread.TrySetApartmentState(ApartmentState.STA);
thread.Start();
thread.Join();
return exitCode;
