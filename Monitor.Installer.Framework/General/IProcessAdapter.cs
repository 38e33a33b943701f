/*
 * Wraps a started process with its output and exit code; it is IDisposable.
 */
using System;
using System.IO;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for a running process.
    /// </summary>
    public interface IProcessAdapter : IDisposable
    {
        StreamReader StandardOutput { get; }

        int ExitCode { get; }

        /// <summary>
        /// A default of -1 follows Process.WaitForExit, meaning no time limit.
        /// </summary>
        void WaitForExit(int milliseconds = -1);

        int WaitForExitCode(int milliseconds = -1);
    }
}
