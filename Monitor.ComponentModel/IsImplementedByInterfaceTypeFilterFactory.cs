/*
 * Creates a type filter that matches concrete types assignable to the given interface.
 */
namespace Monitor.ComponentModel;

public class IsImplementedByInterfaceTypeFilterFactory : IIsImplementedByInterfaceTypeFilterFactory
{
    public ITypeFilter CreateInstance<TInterface>()
    {
        return new IsImplementedByInterfaceTypeFilter<TInterface>();
    }
}
