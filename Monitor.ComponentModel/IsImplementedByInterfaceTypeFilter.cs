/*
 * Matches types assignable to T, leaving out abstract types and interfaces.
 */
namespace Monitor.ComponentModel;

public class IsImplementedByInterfaceTypeFilter<T> : ITypeFilter
{
    public bool IsMatchingType(Type type)
    {
        return typeof(T).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface;
    }
}
