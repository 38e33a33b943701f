/*
 * Accepts a type only when reflection finds an AppAttribute on it.
 */
using System.Reflection;

namespace Monitor.ComponentModel;

public class AppTypeFilter : IAppTypeFilter
{
    public bool IsMatchingType(Type type)
    {
        return type.GetCustomAttribute<AppAttribute>() != null;
    }
}
