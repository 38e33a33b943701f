/*
 * Access to the user name, command-line arguments and special folder paths, and a way to exit the
 * process with a code.
 */
using System;

namespace Monitor.ComponentModel.Utils
{
    public interface IEnvironmentHelper
    {
        string UserName { get; }
        string[] GetCommandLineArgs();
        string GetFolderPath(Environment.SpecialFolder folder);
        void Exit(int exitCode);
    }
}
