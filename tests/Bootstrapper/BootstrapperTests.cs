/*
 * Drives the WiX bootstrapper application through a silent startup against a recording engine. It
 * checks the order of engine calls, the state chosen for a related bundle and the exit code. The
 * engine records each call by name. During Plan it asks the application to decide on one related
 * bundle and keeps the state the application set, which only the install action should turn into
 * ForceAbsent.
 */
using System.Runtime.InteropServices;
using WixToolset.Mba.Core;
using WixBootstrapper = Monitor.Installer.WiX.Bootstrapper;

namespace Monitor.Tests.WiXBootstrapper;

public class BootstrapperTests
{
    // Records what the application asks of the engine; one related bundle is taken as installed.
    private sealed class RecordingEngine : IEngine
    {
        /// <summary>
        /// Set after the bootstrapper is built, because the bootstrapper takes the engine in its
        /// constructor and Plan calls back through this property.
        /// </summary>
        public IBootstrapperApplication Application { get; set; }
        public List<string> Calls { get; } = new();
        public RequestState RelatedBundleState { get; private set; }

        public void Detect() => Calls.Add("Detect");

        public void Plan(LaunchAction action)
        {
            Calls.Add("Plan " + action);
            // The arguments start at None, so RelatedBundleState shows exactly what the
            // application's handler wrote.
            var args = new PlanRelatedBundleEventArgs("{older-bundle}", RequestState.None);
            Application.OnPlanRelatedBundle(args);
            RelatedBundleState = args.State;
        }

        public void Apply(nint hwndParent) => Calls.Add("Apply");
        public void Quit(int exitCode) => Calls.Add("Quit " + exitCode);
        public bool Elevate(nint hwndParent) => true;
        public bool ContainsVariable(string name) => false;
        /// <summary>
        /// Every variable reads as absent: ContainsVariable is false and any string read throws a
        /// COMException carrying the variable's name.
        /// </summary>
        public string GetVariableString(string name) => throw new COMException(name);
        public void SetVariableString(string name, string value, bool formatted) { }
        public void Log(LogLevel level, string message) { }
        public void CloseSplashScreen() { }
    }

    // A silent run: it detects and plans; here it then stops where it creates its hidden WPF window,
    // and the failure ends it with 1603 though the event log cannot be written.
    [Theory]
    [InlineData(LaunchAction.Install, RequestState.ForceAbsent)]
    [InlineData(LaunchAction.Uninstall, RequestState.None)]
    public void A_silent_run_detects_then_plans_and_removes_related_bundles_only_on_install(LaunchAction action, RequestState relatedBundleState)
    {
        // Written beside the test binaries under the default name before the bootstrapper is
        // built; its upgrade code is the one BundleInformationTests maps to the client target,
        // here in lower case.
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, BootstrapperApplicationData.DefaultFileName),
            "<BootstrapperApplicationData xmlns=\"http://wixtoolset.org/schemas/v4/BootstrapperApplicationData\">"
            + "<WixBundleProperties DisplayName=\"MONITOR Client\" UpgradeCode=\"{7b3145ca-0037-4efe-face-2cd74fc2085c}\" />"
            + "</BootstrapperApplicationData>");
        var engine = new RecordingEngine();
        var application = new WixBootstrapper(engine, new StandInBootstrapperCommand(action, Display.None, ResumeType.None));
        engine.Application = application;

        // Record.Exception swallows whatever OnStartup throws, so the assertions below see only
        // what reached the engine.
        Record.Exception(() => ((IBootstrapperApplication) application).OnStartup());

        Assert.Equal(new[] { "Detect", "Plan " + action }, engine.Calls.Take(2));
        Assert.Equal(relatedBundleState, engine.RelatedBundleState);
        Assert.Equal("Quit 1603", engine.Calls.Last());
    }
}
