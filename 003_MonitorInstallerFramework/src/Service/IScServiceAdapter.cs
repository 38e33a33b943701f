using System;

namespace Monitor.Installer.Framework.Service
{
    public interface IScServiceAdapter
    {
        string ServiceName { get; }

        ScResult Install(string binaryPath, string username, string password, string[]? dependencies);

        ScResult StopAndUninstall(TimeSpan timeout);

        public ScResult Uninstall();

        public ScResult Start();

        public ScResult Stop();

        public ScQueryResult Status();

        public ScQueryResult WaitForStatus(ScState state, TimeSpan timeout);
    }
}
