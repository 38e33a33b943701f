/*
 * Creates a service adapter bound to one service name.
 */
namespace Monitor.Installer.Framework.Service;

public interface IScServiceAdapterFactory
{
    IScServiceAdapter Create(string serviceName);
}
