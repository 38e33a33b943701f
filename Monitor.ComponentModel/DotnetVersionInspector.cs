/*
 * Answers whether .NET runtimes are present on the machine. GetInstalledVersion reads the .NET
 * Framework 4 release number from the registry through the injected wrapper factory and logs
 * failures to the file logger. The two version 8 checks first look under the shared runtime
 * directories in Program Files for folders whose names start with 8. If none are found, they parse
 * the output of dotnet --list-runtimes instead. Every failure in these checks yields false rather
 * than an exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;
using Monitor.ComponentModel.Utils;
using Microsoft.Win32;

namespace Monitor.ComponentModel
{
    public class DotnetVersionInspector : IDotnetVersionInspector
    {
        private const string StandardDesktopAppPath= "dotnet\\shared\\Microsoft.WindowsDesktop.App";
        private const string StandardNetCoreAppPath = "dotnet\\shared\\Microsoft.NETCore.App";

        private readonly IRegistryKeyWrapperFactory registryKeyWrapperFactory;
        private readonly ISimpleFileLogger simpleFileLogger;

        public DotnetVersionInspector(IRegistryKeyWrapperFactory registryKeyWrapperFactory, ISimpleFileLogger simpleFileLogger)
        {
            this.registryKeyWrapperFactory = registryKeyWrapperFactory;
            this.simpleFileLogger = simpleFileLogger;
        }

        public int? GetInstalledVersion()
        {
            try
            {
                // A missing key leaves the wrapper null, and the method returns null. A Release
                // value that is not an int makes the cast throw; the catch logs it and returns
                // null.
                using (var key = registryKeyWrapperFactory.OpenRead(Registry.LocalMachine, "SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full"))
                {
                    return (int?)key?.GetValue("Release");
                }
            }
            catch (Exception exc)
            {
                simpleFileLogger.Log("Unable to determine the installed .NET version:{0}{1}", Environment.NewLine, exc.ToString());
                return default;
            }
        }

        public bool IsDotnet8DesktoppAppAndNetCoreInstalled()
        {
            try
            {
                // Environment.SpecialFolder.ProgramFiles resolves to the x86 folder in a 32-bit
                // process. If either shared directory does not exist, GetDirectories throws and
                // the catch returns false without trying the dotnet command.
                var windowsDesktopAppDirectories = Directory
                    .GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), StandardDesktopAppPath), "8.*");

                var netCoreAppDirectories = Directory
                    .GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), StandardNetCoreAppPath), "8.*");

                if (windowsDesktopAppDirectories.Any() && netCoreAppDirectories.Any())
                {
                    return true;
                }

                // If dotnet cannot be started, Process.Start throws and the method returns false.
                Process process = new();
                ProcessStartInfo startInfo = new()
                {
                    FileName = "dotnet",
                    Arguments = "--list-runtimes",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                process.StartInfo = startInfo;
                process.Start();

                // Standard output is read to the end before WaitForExit, so the child process
                // cannot block on a full output pipe while this side waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                // Both runtime names must appear with a version starting with 8. Any occurrence of
                // (x86) anywhere in the listing makes the result false, even if a 64-bit entry
                // also matches.
                if (output.Contains("Microsoft.WindowsDesktop.App 8.") &&
                    output.Contains("Microsoft.NETCore.App 8.") &&
                    !output.Contains("(x86)"))
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool IsDotnet8DesktoppAppInstalled()
        {
            try
            {
                var windowsDesktopAppDirectories = Directory
                    .GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), StandardDesktopAppPath), "8.*");

                if (windowsDesktopAppDirectories.Any())
                {
                    return true;
                }

                Process process = new();
                ProcessStartInfo startInfo = new()
                {
                    FileName = "dotnet",
                    Arguments = "--list-runtimes",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };

                process.StartInfo = startInfo;
                process.Start();

                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                // Same listing check as above, but only the desktop runtime is required.
                if (output.Contains("Microsoft.WindowsDesktop.App 8.") &&
                    !output.Contains("(x86)"))
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
