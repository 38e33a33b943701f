/*
 * Turns a host address into a full server base address.
 */
namespace Monitor.Installer.Framework.v2.Infrastructure;

public interface IMonitorServerAddressCreator
{
    string Create(string address);
}
