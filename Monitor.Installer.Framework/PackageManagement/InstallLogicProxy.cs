/*
 * Runs a package's installation logic as a separate process. The payload built for the operation
 * is written as JSON to a uniquely named file beside the executable, and that file's full path is
 * passed as the only argument. The call waits for the process and then deletes the file. A
 * non-zero exit code becomes an exception, which is logged and rethrown, except during
 * uninstallation, where it is swallowed.
 */
using System;
using System.Diagnostics;
using System.IO;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Logic;

namespace Monitor.Installer.Framework.PackageManagement
{
	public class InstallLogicProxy
	{
        public static void Logic(FileInfo assemblyFile, PackageManager manager, OperationType operationType, Monitor.Installer.Framework.PackageManagement.IInstallationTransactionContext installationTransactionContext, object dataContext,
            Monitor.Installer.Framework.PackageManagement.PackageInformation package, Monitor.Installer.Framework.PackageManagement.PackageInformation newPackage = null)
        {
            try
            {
                int exitCode = RunExecutableLogic(installationTransactionContext, assemblyFile, manager, operationType, dataContext, package, newPackage);
                // Turning the exit code into an exception sends it through the same logging and
                // uninstall handling as any other failure.
                if (exitCode != 0)
                {
                    installationTransactionContext.Log("Installation logic in [{0}] return non-zero exit code {1}", assemblyFile.FullName, exitCode);
                    throw new Exception("Non-zero exit code from installation logic");
                }
            }
            catch (Exception e)
            {
                installationTransactionContext.Log("Error during package logic execution: {0}", e);
                // Uninstallation carries on despite logic failures; every other operation type
                // propagates them.
                if (operationType == OperationType.Uninstallation)
                    return;
                throw;
            }
        }

        private static int RunExecutableLogic(IInstallationTransactionContext installationTransactionContext,
            FileInfo assemblyFile, PackageManager manager, OperationType operationType, object dataContext,
            PackageManagement.PackageInformation package, PackageManagement.PackageInformation newPackage)
		{
            var payload = LogicPayloadFactory.CreatePayload(operationType, manager, package, newPackage, dataContext);

			// Format N gives 32 hex digits with no hyphens, so each run gets its own payload file
			// in the executable's directory.
			var file = new FileInfo( Path.Combine( assemblyFile.Directory.FullName, Guid.NewGuid().ToString("N") ) );
			
			try
			{
                installationTransactionContext.Log("Saving payload to [{0}]", file.FullName);
                installationTransactionContext.Log("Payload.RootDirectory [{0}]", payload.RootDirectory);
                installationTransactionContext.Log("Payload.LogLocation [{0}]", payload.LogLocation);
                DataContractEncoder.SaveAsJson( file.FullName, payload );

                installationTransactionContext.Log("Starting process [{0}]", assemblyFile.FullName);
                var process = Process.Start( new ProcessStartInfo{
                    FileName = assemblyFile.FullName,
                    Arguments = "\"" + file.FullName + "\"",
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WorkingDirectory = assemblyFile.Directory.FullName
                } );
                
                // This blocks, with no timeout, until the logic exits.
                process.WaitForExit();

                return process.ExitCode;
            }
			finally
			{
				// Runs on every exit path, including a failed start, so the payload file is
				// removed.
				if( file.Exists )
					file.Delete();
			}
		}
    }
}
