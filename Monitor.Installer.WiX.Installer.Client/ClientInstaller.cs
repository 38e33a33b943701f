/*
 * Performs the client install or uninstall behind the wizard. Install reads the wizard context
 * from the proxy, bootstraps a package manager against the selected server, copies the chosen
 * certificate into the install folder, plans and installs the dependencies, and then records the
 * folder and server in the registry. Uninstall rebuilds a context from registry values, marks the
 * client uninstalled, runs the package uninstaller and deletes the folder. The method returns 0 on
 * success or when there is nothing to uninstall, and -1 when installation fails.
 */
using System;
using System.IO;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class ClientInstaller : InstallerBase
    {
        protected override int ExecuteInternal(IIocResolver resolver)
        {
            ClientInstallationContext context;

            var install = !Uninstall;

            if (install)
            {
                context = Proxy.GetInstallationContext() as ClientInstallationContext;
                Proxy.Log("Hello from client installer");
            }
            else
            {
                var installDir = RegistryHelpers.TryGetClientInstallFolder();
                var address = RegistryHelpers.TryGetClientServerAdress();

                context = new ClientInstallationContext { InstallationFolder = installDir, ServerAddress = address };
            }

            // Marked uninstalled before the registry values are checked, so this happens even when
            // the early return below follows.
            if (Uninstall)
                RegistryHelpers.MarkClientUninstalled();


            // If either registry value is missing or blank there is nothing to remove, and 0
            // reports success.
            if (Uninstall)
                if (string.IsNullOrWhiteSpace(context.InstallationFolder) || string.IsNullOrWhiteSpace(context.ServerAddress))
                    return 0;

            // Install passes LicensePath as the certificate override and uses Bootstrap level.
            // Uninstall passes no certificate, uses Normal level and takes the address read back
            // from the registry.
            var settings = new PackageManagerSettings
            {
                RootFolder = context.InstallationFolder,
                CertificatePathOverride = install ? context.LicensePath : null,
                ServerAddress = install ? context.SelectedServer.Address : context.ServerAddress,
                TargetType = InstallationTargetType.Client,
                InitializationLevel = install ? InitializationLevel.Bootstrap : InitializationLevel.Normal
            };

            if (install)
                using (var pm = new PackageManager(settings, new NetworkClientFactory()))
                {
                    // The folder must exist before the certificate is copied into it.
                    Directory.CreateDirectory(context.InstallationFolder);
                    // The selected server's environment ID is set on the network client before
                    // Sync runs.
                    pm.NetworkClient.EnvironmentId = context.SelectedServer.EnvironmentId;
                    pm.Sync();

                    var certificateSource = new FileInfo(context.LicensePath);
                    var certificateDestination = Path.Combine(context.InstallationFolder, "certificate.rsa");
                    try
                    {
                        // Overwriting replaces a certificate left by an earlier attempt.
                        certificateSource.CopyTo(certificateDestination, true);

                        var baton = new InstallBaton(pm.Database);
                        // The analysis fills baton.Dependencies, which both the logging loop and
                        // Install use.
                        pm.AnalyzeDependenciesForRepair(baton);

                        ProgressReporter.Initialize(baton, pm, Proxy, "MONITOR Client");

                        foreach (var package in baton.Dependencies)
                        {

                            var productName = pm.Database.GetProduct(package.ProductId).Name;

                            Proxy.Log($"Planning to install: {productName} {package.Version}");
                        }

                        pm.Install(baton, null);
                    }
                    catch (Exception e)
                    {
                        // On any failure, the copied certificate and the database.db file are
                        // removed and the message is logged. The folder itself stays, and the
                        // registry is not marked installed.
                        Helper.TryRemoveFile(certificateDestination);

                        Helper.TryRemoveFile(context.InstallationFolder, "database.db");

                        Proxy.Log("Client install failed: " + e.Message);

                        return -1;
                    }

                    // Reached only on success. These are the values that uninstall reads back
                    // through TryGetClientInstallFolder and TryGetClientServerAdress.
                    RegistryHelpers.MarkClientInstalled(context.InstallationFolder, context.SelectedServer.Address);
                }
            else
            {
                UnInstaller.RunUnInstall(settings);
                // Garbage is collected and pending finalizers run, then the code waits five
                // seconds before the recursive delete. The delete runs only if the folder still
                // exists.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Threading.Thread.Sleep(5000);
                var di = new DirectoryInfo(settings.RootFolder);
                if (di.Exists)
                    di.Delete(true);
            }
            return 0;
        }
    }
}
