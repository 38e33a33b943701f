using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Service;
using System;
using System.Net.NetworkInformation;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// A scope which wraps an installation operation with the assumption the server should be stopped momentarily during installation, then restarted.
    /// </summary>
    public sealed class PackageInstallationScope : IDisposable
    {
        private readonly IPackageManagerWithActions packageManager;
        private readonly bool shouldRestartServer;
        private readonly Action syncFailedCallback;
        private readonly IScServiceAdapter scServiceAdapter;
        private readonly bool hasStopped;
        private bool completed = false;

        /// <summary>
        /// The timeout in which a process must close
        /// </summary>
        public static TimeSpan Timeout = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Initializes a new <see cref="PackageInstallationScope"/>.
        /// </summary>
        /// <param name="packageManager">The package manager.</param>
        /// <param name="syncFailedCallback">The sync failed callback.</param>
        /// <param name="shouldRestartServer">if set to <c>true</c> [should restart server].</param>
        /// <param name="scServiceAdapterFactory">The sc service adapter factory.</param>
        /// <param name="processTerminator">The process terminator.</param>
        /// <exception cref="System.InvalidOperationException">No package manager is initialized</exception>
        private PackageInstallationScope(IPackageManagerWithActions packageManager, Action syncFailedCallback, bool shouldRestartServer, IScServiceAdapterFactory scServiceAdapterFactory, IProcessTerminator processTerminator)
        {
            this.packageManager = packageManager;
            this.shouldRestartServer = shouldRestartServer;
            this.syncFailedCallback = syncFailedCallback;
            // Fields are assigned before this check, but a throw here leaves no scope to dispose.
            if (this.packageManager == null)
            {
                throw new InvalidOperationException("Attempted to enter a package installation scope while no package manager is initialized.");
            }
            if (shouldRestartServer == true)
            {
                this.scServiceAdapter = scServiceAdapterFactory.Create("Monitor.Server.Service");

                if (this.scServiceAdapter.Status().State != ScState.Stopped)
                {
                    // If a stop times out the process is killed so its files are unlocked.
                    if (this.scServiceAdapter.Stop(Timeout).State != ScState.Stopped)
                    {
                        processTerminator.Terminate(this.scServiceAdapter.ServiceName);
                    }

                    // Recorded so disposal restarts only a service this scope stopped.
                    hasStopped = true;
                }
            }
        }

        /// <summary>
        /// Begins a new installation scope. This will attempt to stop the service, then restart it, providing a nice synchronization and file unlocking capability.
        /// </summary>
        /// <param name="packageManager">The package manager.</param>
        /// <param name="syncFailedCallback">The sync failed callback.</param>
        /// <param name="shouldRestartServer">if set to <c>true</c> [should restart server].</param>
        /// <param name="scServiceAdapterFactory">The sc service adapter factory.</param>
        /// <param name="processTerminator">The process terminator.</param>
        /// <returns>PackageInstallationScope.</returns>
        public static PackageInstallationScope Begin(IPackageManagerWithActions packageManager, Action syncFailedCallback, bool shouldRestartServer, IScServiceAdapterFactory scServiceAdapterFactory, IProcessTerminator processTerminator)
        {
            return new PackageInstallationScope(packageManager, syncFailedCallback, shouldRestartServer, scServiceAdapterFactory, processTerminator);
        }

        /// <summary>
        /// Completes this scope. This indicates that the client operation has completed successfully
        /// </summary>
        public void Complete()
        {
            completed = true;
        }

        /// <summary>
        /// Disposes the scope
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Sync runs on every dispose, successful or not.
                packageManager.Sync();

                if (shouldRestartServer == true && hasStopped == true && scServiceAdapter.Status().State == ScState.Stopped)
                {
                    // A failed start is swallowed so it does not reach the sync-failure path.
                    try
                    {
                        scServiceAdapter.Start();
                    }
                    catch { }
                }
            }
            catch (Exception)
            {
                // The callback runs only when the work was marked complete; failures after an
                // aborted install stay silent.
                if (completed == true)
                {
                    syncFailedCallback.Invoke();
                }
            }
        }
    }
}
