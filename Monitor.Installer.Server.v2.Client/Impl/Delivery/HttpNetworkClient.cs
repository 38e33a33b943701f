/*
 * Adapts the framework's network action model to the installer server HTTP client. Send handles
 * the install-state actions by turning each into a state change request. SendWithReply dispatches
 * on the action type, blocks on the matching async call, and converts the result to the caller's T
 * with Convert.ChangeType. Downloads go through a temporary file whose bytes are read back inside
 * the scope. Connect and Reconnect do nothing, and disposing this client disposes the wrapped HTTP
 * client.
 */
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Server.v2.Client;
using Monitor.Installer.Server.v2.Client.Models.v1;

namespace Monitor.Installer.Server.v2.Client.Impl.Delivery;

internal class HttpNetworkClient : INetworkClient
{
    private readonly IInstallerServerHttpClient installerServerClient;

    public HttpNetworkClient(IInstallerServerHttpClient installerServerClient)
    {
        this.installerServerClient = installerServerClient;
    }

    public long SystemId { get; set; }

    public long EnvironmentId { get; set; }

    /// <summary>
    /// Always true, since no connection state is tracked here.
    /// </summary>
    public bool IsValid => true;

    public void Connect(string serverAddress)
    {
        // There is no need to implement this api call since the underlying client automatically handles server address parameter.
    }

    public void Dispose()
    {
        installerServerClient.Dispose();
    }

    public void Reconnect()
    {
        // There is no need to implement reconnect, as it is handled internally in the client.
    }

    public void Send(INetworkAction networkAction)
    {
        switch (networkAction.Type)
        {
            // Install and delete share one request shape, and IsInstall tells them apart.
            case NetworkActionType.MarkAsInstalled:
            case NetworkActionType.MarkAsDeleted:
                // The cast throws InvalidCastException if an action of these types is not a
                // StateChangeAction.
                var stateAction = (StateChangeAction)networkAction;
                var request = new StateChangeActionRequest
                {
                    EnvironmentId = stateAction.EnvironmentId,
                    InstalledBy = stateAction.InstalledBy,
                    IsInstall = networkAction.Type == NetworkActionType.MarkAsInstalled,
                    PackageId = stateAction.PackageId
                };

                Task.Run(() => installerServerClient.PackageInstallStateChanged(request)).Wait();
                break;
            default:
                // Any other type is rejected here, including the types that SendWithReply handles.
                throw new NotImplementedException($"Action type '{networkAction.Type}' is not supported for void operation.");
        }
    }

    public T SendWithReply<T>(INetworkAction networkAction, Action<long> onRead)
    {
        switch (networkAction.Type)
        {
            case NetworkActionType.Sync:
                var syncAction = (SyncAction)networkAction;
                // The scope supplies a path for the server to write to, and the bytes are read
                // inside the using block, before the scope is disposed.
                using (var fileScope = new TemporaryFileScope())
                {
                    Task.Run(() => installerServerClient.SyncAsync(
                        syncAction.EnvironmentId,
                        syncAction.ServerAddress,
                        fileScope.FilePath)).Wait();

                    // Because byte[] is not IConvertible, ChangeType succeeds only when T is
                    // exactly byte[]; any other T throws InvalidCastException.
                    return (T)Convert.ChangeType(File.ReadAllBytes(fileScope.FilePath), typeof(T));
                }
            case NetworkActionType.RequestPackage:
                var requestPackageAction = (RequestPackageAction)networkAction;
                using (var fileScope = new TemporaryFileScope())
                {
                    Task.Run(() => installerServerClient.RequestPackageAsync(
                        requestPackageAction.PackageId,
                        fileScope.FilePath)).Wait();

                    return (T)Convert.ChangeType(File.ReadAllBytes(fileScope.FilePath), typeof(T));
                }
            case NetworkActionType.RequestChecksum:
                var requestChecksumAction = (RequestChecksumAction)networkAction;
                // GetAwaiter().GetResult() blocks like Result but rethrows the original exception
                // instead of an AggregateException.
                var base64 = Task.Run(() => installerServerClient.RequestChecksumAsync(requestChecksumAction.PackageId)).ConfigureAwait(false).GetAwaiter().GetResult();
                // The checksum arrives as base64 text and is decoded to bytes, so "AQID" becomes
                // the bytes 1, 2, 3.
                return (T)Convert.ChangeType(Convert.FromBase64String(base64), typeof(T));
            case NetworkActionType.RequestAvailableEnvironments:
                var available = Task.Run(() => installerServerClient.RequestAvailableEnvironmentsAsync()).ConfigureAwait(false).GetAwaiter().GetResult();
                return (T)Convert.ChangeType(available, typeof(T));
            case NetworkActionType.CreateEnvironment:
                var createEnvironmentAction = (CreateEnvironmentAction)networkAction;
                var environmentId = Task.Run(() => installerServerClient.CreateEnvironmentAsync(new CreateEnvironmentActionRequest
                {
                    CreatedBy = createEnvironmentAction.CreatedBy,
                    Type = createEnvironmentAction.EnvironmentType
                })).ConfigureAwait(false).GetAwaiter().GetResult();
                // environmentId is a long, which is IConvertible, so T may be another numeric type
                // when the value fits; otherwise ChangeType throws OverflowException.
                return (T)Convert.ChangeType(environmentId, typeof(T));
            case NetworkActionType.RequestMostRecentVersion:
                var requestMostRecentVersionAction = (RequestMostRecentVersionAction)networkAction;
                var response = Task.Run(() => installerServerClient.RequestMostRecentVersionAsync(requestMostRecentVersionAction.EnvironmentId)).ConfigureAwait(false).GetAwaiter().GetResult();
                return (T)Convert.ChangeType(response, typeof(T));
            default:
                // Void-only actions such as MarkAsInstalled land here and are rejected.
                throw new NotImplementedException($"Action type '{networkAction.Type}' is not supported for return operation.");
        }
    }
}
