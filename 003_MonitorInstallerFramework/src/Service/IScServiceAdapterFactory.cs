namespace Monitor.Installer.Framework.Service;

public interface IScServiceAdapterFactory
{
    IScServiceAdapter Create(string serviceName);
}
