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
        /// The output is always redirected, since the callers read it. The installer runs elevated
        /// (the bootstrapper elevates it), so the child inherits those rights; going through the
        /// shell to elevate would lose the output.
        /// </summary>
        public IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation, string workingDirectory)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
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
