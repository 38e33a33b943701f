/*
 * Builds ScServiceAdapter instances for a given service name. Each one receives the process
 * adapter factory it uses to run sc.
 */
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.Service;

public class ScServiceAdapterFactory : IScServiceAdapterFactory
{
    private readonly IProcessAdapterFactory processAdapterFactory;

    public ScServiceAdapterFactory(IProcessAdapterFactory processAdapterFactory)
    {
        this.processAdapterFactory = processAdapterFactory;
    }

    public IScServiceAdapter Create(string serviceName)
    {
        return new ScServiceAdapter(serviceName, processAdapterFactory);
    }
}
