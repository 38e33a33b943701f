/*
 * Accepts a type only when reflection finds a WebAppAttribute on it.
 */
using System.Reflection;

namespace Monitor.ComponentModel;

public class WebAppTypeFilter : IWebAppTypeFilter
{
    public bool IsMatchingType(Type type)
    {
        return type.GetCustomAttribute<WebAppAttribute>() != null;
    }
}
