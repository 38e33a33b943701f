/*
 * In-memory replacements for the service control, process and registry adapters, which TargetHost
 * registers so that tests can assert on exactly what the installer steps asked of Windows. Each
 * keeps a list or dictionary that tests read after a run. The service factory can be set to make
 * Install return an error code, which the web server test uses to force a rollback.
 */
using System.Text;
using Microsoft.Win32;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Service;

namespace Monitor.Tests.Targets;

/// <summary>
/// Stands in for sc.exe: records what the steps ask of each service.
/// </summary>
internal sealed class FakeScServiceAdapterFactory : IScServiceAdapterFactory
{
    /// <summary>
    /// Each entry is the call text, a space and the service name, e.g. "stop MonitorWebServer";
    /// install entries also hold the binary path and the user name.
    /// </summary>
    public List<string> Calls { get; } = new();

    /// <summary>
    /// Only Install reports this code; every other call reports Success.
    /// </summary>
    public ScExitCode InstallExitCode { get; set; } = ScExitCode.Success;

    public IScServiceAdapter Create(string serviceName) => new Service(this, serviceName);

    /// <summary>
    /// Captures the owning factory, so every adapter it creates appends to the one shared Calls
    /// list in call order.
    /// </summary>
    private sealed class Service(FakeScServiceAdapterFactory owner, string name) : IScServiceAdapter
    {
        public string ServiceName => name;

        /// <summary>
        /// Appends the entry and returns a result with empty output and the given code; the state
        /// defaults to Stopped.
        /// </summary>
        private ScQueryResult Record(string call, ScExitCode exitCode = ScExitCode.Success, ScState state = ScState.Stopped)
        {
            owner.Calls.Add($"{call} {name}");
            return new ScQueryResult { ExitCode = exitCode, Output = string.Empty, State = state };
        }

        public ScResult Install(string binaryPath, string username, string password, string[] dependencies)
            => Record($"install {binaryPath} as {username}", owner.InstallExitCode);

        public ScResult StopAndUninstall(TimeSpan timeout) => Record("stop-and-uninstall");

        public ScResult Uninstall() => Record("uninstall");

        public ScResult Start() => Record("start");

        public ScResult Stop() => Record("stop");

        /// <summary>
        /// Status and WaitForStatus record nothing; WaitForStatus reports the requested state at
        /// once, so no wait can time out.
        /// </summary>
        public ScQueryResult Status() => new() { ExitCode = ScExitCode.Success, Output = string.Empty, State = ScState.Stopped };

        public ScQueryResult WaitForStatus(ScState state, TimeSpan timeout) => new() { ExitCode = ScExitCode.Success, Output = string.Empty, State = state };
    }
}

/// <summary>
/// Stands in for netsh and the other processes: records each command line, every run exits with 0.
/// </summary>
internal sealed class FakeProcessAdapterFactory : IProcessAdapterFactory
{
    public List<string> Commands { get; } = new();

    public IProcessAdapter CreateAndStart(string fileName, string arguments) => Start(fileName, arguments);

    public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation) => Start(fileName, arguments);

    public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation, string workingDirectory) => Start(fileName, arguments);

    public IProcessAdapter CreateAndStartHidden(string fileName, string arguments) => Start(fileName, arguments);

    /// <summary>
    /// All four overloads end here; elevation and working directory are dropped, so each entry is
    /// just "fileName arguments".
    /// </summary>
    private IProcessAdapter Start(string fileName, string arguments)
    {
        Commands.Add($"{fileName} {arguments}");
        return new Process();
    }

    private sealed class Process : IProcessAdapter
    {
        /// <summary>
        /// An empty stream, so a reader sees the end of output at once.
        /// </summary>
        public StreamReader StandardOutput { get; } = new(new MemoryStream(Encoding.UTF8.GetBytes(string.Empty)));

        public int ExitCode => 0;

        public void WaitForExit(int milliseconds = -1) { }

        public int WaitForExitCode(int milliseconds = -1) => ExitCode;

        public void Dispose() => StandardOutput.Dispose();
    }
}

/// <summary>
/// Stands in for the installer's registry key.
/// </summary>
internal sealed class FakeRegistryAdapter : IRegistryAdapter
{
    /// <summary>
    /// Keyed by value name; the web server test copies these into a second host to carry install
    /// values into the uninstall.
    /// </summary>
    public Dictionary<string, object> Values { get; } = new();

    public void DeleteValue(string name) => Values.Remove(name);

    public void WriteKey(string name, object value, RegistryValueKind valueKind) => Values[name] = value;

    /// <summary>
    /// An unknown name gives null; non-string values come back through ToString.
    /// </summary>
    public string ReadStringKey(string name) => Values.TryGetValue(name, out var value) ? value?.ToString() : null;
}
