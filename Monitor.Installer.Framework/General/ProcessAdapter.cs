/*
 * Wraps a started Process behind IProcessAdapter, passing each call through to it; the adapter
 * owns the process and disposes it.
 */
using System.Diagnostics;
using System.IO;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// A started process; StandardOutput can be read only where the factory redirected it.
    /// </summary>
    public class ProcessAdapter : IProcessAdapter
    {
        private readonly Process process;

        public ProcessAdapter(Process process)
        {
            this.process = process;
        }

        public StreamReader StandardOutput => process.StandardOutput;

        public int ExitCode => process.ExitCode;

        public void WaitForExit(int milliseconds = -1)
        {
            process.WaitForExit(milliseconds);
        }

        /// <summary>
        /// Waits for exit or the timeout, then reads ExitCode; if the timeout ends first, ExitCode
        /// throws because the process is still running.
        /// </summary>
        public int WaitForExitCode(int milliseconds = -1)
        {
            WaitForExit(milliseconds);
            return ExitCode;
        }

        public void Dispose()
        {
            process.Dispose();
        }
    }
}
