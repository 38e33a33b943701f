/*
 * Uninstalls every package that the package manager's database lists as installed. Each package's
 * dependencies are analyzed into one shared baton, and then a single Uninstall call receives that
 * baton. RunUnInstall is a static shortcut that builds an instance and runs it.
 */
namespace Monitor.Installer.WiX.Common
{
    using System;

    using Monitor.Installer.Framework;
    using Monitor.Installer.Framework.Network;
    using Monitor.Installer.Framework.PackageManagement;

    [Serializable]
    public class UnInstaller
    {
        private readonly PackageManagerSettings settings;

        public UnInstaller(PackageManagerSettings settings)
        {
            this.settings = settings;
        }

        public void UnInstall()
        {
            // The using block disposes the package manager after the uninstall, even if a step
            // throws.
            using (var pmgr = new PackageManager(settings, new LocalClientFactory()))
            {
                // The baton is built from the same database that is iterated below, and it is
                // passed to every analysis call before Uninstall.
                var baton = new InstallBaton(pmgr.Database);

                foreach (var package in pmgr.Database.InstalledPackages)
                {
                    pmgr.AnalyzeDependenciesForUninstallation(package, baton);
                }

                pmgr.Uninstall(baton, null);
            }
        }

        public static void RunUnInstall(PackageManagerSettings settings)
        {
            var uninstaller = new UnInstaller(settings);
            uninstaller.UnInstall();
        }
    }
}
