/*
 * Wraps a Windows service controller; it is IDisposable, so callers dispose it after use.
 */
using System;
using System.ServiceProcess;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for a Windows service controller.
    /// </summary>
    public interface IServiceControllerAdapter : IDisposable
    {
        ServiceControllerStatus Status { get; }

        string ServiceName { get; }

        void Stop();

        void Start();

        void WaitForStatus(ServiceControllerStatus status);

        /// <summary>
        /// Mirrors ServiceController.WaitForStatus; this overload bounds the wait by the timeout.
        /// </summary>
        void WaitForStatus(ServiceControllerStatus status, TimeSpan timeout);
    }
}
