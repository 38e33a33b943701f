using System.Diagnostics;

namespace Monitor.Installer.Framework.General
{
    public class ProcessAdapterFactory : IProcessAdapterFactory
    {
        public IProcessAdapter CreateAndStart(string fileName, string arguments)
        {
            return CreateAndStart(fileName, arguments, false);
        }

        public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation)
        {
            return CreateAndStart(fileName, arguments, requestElevation, null);
        }

        /// <summary>
        /// Elevation goes through the shell ("runas"), which cannot redirect the output; otherwise
        /// the output is redirected for the caller to read.
        /// </summary>
        public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation, string workingDirectory)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = requestElevation,
                RedirectStandardOutput = !requestElevation,
                Verb = requestElevation ? "runas" : string.Empty,
                WorkingDirectory = workingDirectory ?? string.Empty
            };

            return new ProcessAdapter(Process.Start(startInfo));
        }

        public IProcessAdapter CreateAndStartHidden(string fileName, string arguments)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            return new ProcessAdapter(Process.Start(startInfo));
        }
    }
}
