/*
 * Exposes Environment's user name, arguments, special folders and process exit behind
 * IEnvironmentHelper; Exit does not return.
 */
using System;

namespace Monitor.ComponentModel.Utils
{
    public class EnvironmentHelper : IEnvironmentHelper
    {
        public string UserName => Environment.UserName;

        public string[] GetCommandLineArgs()
            => Environment.GetCommandLineArgs();

        public string GetFolderPath(Environment.SpecialFolder folder)
         => Environment.GetFolderPath(folder);

        public void Exit(int exitCode)
            => Environment.Exit(exitCode);
    }
}
