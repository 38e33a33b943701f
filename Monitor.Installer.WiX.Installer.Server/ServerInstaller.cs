/*
 * Runs the actual server install or uninstall. Install takes the context the wizard gathered
 * through the proxy, copies the certificate into the target folder, sets up the environment, syncs
 * and analyzes packages, installs them and records the result in the registry. Uninstall rebuilds
 * a minimal context from the registry, marks the server uninstalled and, if the recorded folder
 * still exists, runs the uninstaller against it. Both paths build PackageManagerSettings and a
 * region-specific client factory the same way.
 */
using System.IO;

using Monitor.AvailabilityModel;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Server.v2.Client;
using Monitor.Installer.WiX.Common;

using Environment = System.Environment;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class ServerInstaller : InstallerBase
    {
        protected override int ExecuteInternal(IIocResolver resolver)
        {
            ServerInstallationContext context;
            ServerInstallSettingsHolder holder;
            if (this.Uninstall)
            {
                // service might be uninstalled here so we can't use proxy
                string installFolder = RegistryHelpers.TryGetServerInstallFolder();
                // The certificate is looked for under the fixed name certificate.rsa in the
                // install folder, the same name the install path copies it to.
                string licensePath = Path.Combine(installFolder, "certificate.rsa");
                context = new ServerInstallationContext { InstallationFolder = installFolder, LicensePath = licensePath };
            }
            else
            {
                context = this.Proxy.GetInstallationContext() as ServerInstallationContext;
            }

            if (this.Uninstall)
            {
                // This runs before the folder check, so it happens even when the method then
                // returns early.
                RegistryHelpers.MarkServerUninstalled();
                // A blank or missing folder means there is nothing to remove, so the method
                // returns 0 without creating a package manager.
                if (string.IsNullOrWhiteSpace(context.InstallationFolder) || !Directory.Exists(context.InstallationFolder))
                {
                    // no install
                    return 0;
                }
            }

            // Install uses the certificate the wizard chose at Bootstrap level. Uninstall sets no
            // certificate override and uses Normal level.
            var settings = new PackageManagerSettings
                           {
                               CertificatePathOverride = this.Uninstall ? null : context.LicensePath,
                               RootFolder = context.InstallationFolder,
                               TargetType = InstallationTargetType.Server,
                               InitializationLevel = this.Uninstall ? InitializationLevel.Normal : InitializationLevel.Bootstrap,
                               ServerAddress = Framework.Network.NetworkClient.GetRemoteIp()
                           };

            if (!this.Uninstall)
            {
                DirectoryInfo installationFolder = new DirectoryInfo(context.InstallationFolder);

                if (!installationFolder.Exists)
                {
                    installationFolder.Create();
                }
                // An existing certificate.rsa in the target folder is overwritten.
                File.Copy(context.LicensePath, Path.Combine(installationFolder.FullName, "certificate.rsa"), overwrite: true);
            }
            var region = (ServiceProxyRegion) context.Region;
            var factory = HttpNetworkClientFactoryProvider.Create(settings, region);
            using (var packageManager = new PackageManager(settings, factory))
            {
                if (!this.Uninstall)
                {
                    long? environmentId = context.SelectedEnvironment?.Id;
                    // A null SelectedEnvironment becomes id 0, and SetupEnvironment reads that id
                    // only under UseExisting.
                    this.SetupEnvironment(packageManager, context.EnvironmentSelectionPolicy, context.SelectedEnvironmentType, environmentId ?? 0);


                    // Sync runs after SetupEnvironment has set NetworkClient.EnvironmentId. The
                    // baton built from the synced database is then filled by
                    // AnalyzeDependenciesForRepair and shared by ProgressReporter and Install.
                    packageManager.Sync();
                    InstallBaton baton = new InstallBaton(packageManager.Database);

                    packageManager.AnalyzeDependenciesForRepair(baton);

                    ProgressReporter.Initialize(baton, packageManager, this.Proxy, "MONITOR Server");

                    // SQLAnywhereServiceOptionsOverride is set to null on purpose. The same holder
                    // goes on to MarkServerInstalled after Install.
                    holder = new ServerInstallSettingsHolder
                             {
                                 ServiceSettings = context.ServiceSettings,
                                 DatabasePath = context.DatabasePath,
                                 DatabaseSettings = context.DatabaseSettings,
                                 SQLAnywhereServiceOptionsOverride = null
                             };
                    packageManager.Install(baton, holder);
                    // Not necessary, not safe
                    holder.DatabaseSettings = null;
                    
                    // A null ServiceSettings or null Username is recorded as an empty string.
                    // DatabaseSettings on the holder is already null when it is passed here.
                    RegistryHelpers.MarkServerInstalled(context.InstallationFolder, context.ServiceSettings?.Username ?? string.Empty, holder);
                }
                else
                {
                    // Uninstall works from the settings alone. The package manager built above is
                    // still disposed once it returns.
                    UnInstaller.RunUnInstall(settings);
                }
            }
            // The install, uninstall and early-exit paths all return 0. Failures surface only as
            // exceptions.
            return 0;
        }

        private void SetupEnvironment(PackageManager packageManager, EnvironmentSelectionPolicy environmentSelectionPolicy, EnvironmentType environmentType, long environmentId)
        {

            // CreateAlways asks the server to create an environment of the given type, passing the
            // current Windows user name, and uses the returned id. UseExisting takes the id passed
            // in. Any other policy leaves EnvironmentId as it was.
            switch (environmentSelectionPolicy)
            {
                case EnvironmentSelectionPolicy.CreateAlways:
                    var certificate = packageManager.Certificate;

                    var createEnvironmentAction = new CreateEnvironmentAction(packageManager.NetworkClient.SystemId, environmentType, Environment.UserName, certificate.PrivateKey);
                    packageManager.NetworkClient.EnvironmentId = packageManager.NetworkClient.SendWithReply<long>(createEnvironmentAction, null);
                    break;
                case EnvironmentSelectionPolicy.UseExisting:
                    packageManager.NetworkClient.EnvironmentId = environmentId;
                    break;
            }
        }
    }
}
