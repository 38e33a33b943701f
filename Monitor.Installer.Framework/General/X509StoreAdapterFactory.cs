/*
 * Creates adapters over the personal (My) certificate store, for either the local machine or the
 * current user. Each call builds a new store.
 */
using System.Security.Cryptography.X509Certificates;

namespace Monitor.Installer.Framework.General;

public class X509StoreAdapterFactory : IX509StoreAdapterFactory
{
    public IX509StoreAdapter CreateMyLocalMachineStore()
    {
        return new X509StoreAdapter(new X509Store(StoreName.My, StoreLocation.LocalMachine));
    }

    public IX509StoreAdapter CreateMyCurrentUserStore()
    {
        return new X509StoreAdapter(new X509Store(StoreName.My, StoreLocation.CurrentUser));
    }
}
