using System.Text;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Service;

namespace Monitor.Tests.Framework;

public class ScServiceAdapterTests
{
    /// <summary>
    /// Acts as sc: records each command line and answers with the next queued output, so outputs
    /// must be queued in call order.
    /// </summary>
    private sealed class ScProcesses : IProcessAdapterFactory
    {
        public readonly Queue<string> Outputs = new();
        public readonly List<string> Calls = new();

        public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation)
        {
            Calls.Add(fileName + " " + arguments);
            return new Process(Outputs.Dequeue());
        }

        /// <summary>
        /// The adapter must use the overload with the elevation flag; any other call fails the
        /// test.
        /// </summary>
        public IProcessAdapter CreateAndStart(string fileName, string arguments) => throw new NotSupportedException();
        public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation, string workingDirectory) => throw new NotSupportedException();
        public IProcessAdapter CreateAndStartHidden(string fileName, string arguments) => throw new NotSupportedException();

        private sealed class Process(string output) : IProcessAdapter
        {
            public StreamReader StandardOutput { get; } = new(new MemoryStream(Encoding.UTF8.GetBytes(output)));
            /// <summary>
            /// Output containing FAILED gives a nonzero exit code.
            /// </summary>
            public int ExitCode => output.Contains("FAILED") ? 1060 : 0;
            public void WaitForExit(int milliseconds = -1) { }
            public int WaitForExitCode(int milliseconds = -1) => ExitCode;
            public void Dispose() { }
        }
    }

    [Fact]
    public void Query_output_is_parsed_into_state_and_sub_states()
    {
        var processes = new ScProcesses();
        // The state follows its number, and the sub-states in parentheses on the next line become
        // flags.
        processes.Outputs.Enqueue("SERVICE_NAME: Mon\r\n        TYPE               : 10  WIN32_OWN_PROCESS\r\n        STATE              : 4  RUNNING\r\n                                (STOPPABLE, NOT_PAUSABLE, ACCEPTS_SHUTDOWN)\r\n");
        processes.Outputs.Enqueue("[SC] EnumQueryServicesStatus:OpenService FAILED 1060:\r\n\r\nThe specified service does not exist as an installed service.\r\n");
        var adapter = new ScServiceAdapter("Mon", processes);

        var running = adapter.Status();
        // A nonzero exit with FAILED output maps to ScState.Error instead of throwing.
        var missing = adapter.Status();

        Assert.Equal(ScState.Running, running.State);
        Assert.Equal(ScSubState.STOPPABLE | ScSubState.NOT_PAUSABLE | ScSubState.ACCEPTS_SHUTDOWN, running.SubStates);
        Assert.Equal(ScState.Error, missing.State);
        // The service name is quoted in the command line.
        Assert.Equal("sc query \"Mon\"", processes.Calls[0]);
    }
}
