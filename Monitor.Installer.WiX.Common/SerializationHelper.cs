/*
 * Scans every assembly loaded in the current AppDomain whose full name starts with the installer
 * prefix, and returns the concrete classes that implement IInstallationContext.
 */
namespace Monitor.Installer.WiX.Common;

using System.Reflection;
using Monitor.Installer.Framework.v2.Infrastructure;

public static class SerializationHelper
{
    public static IEnumerable<Type> GetKnownInstallationContextTypes(ICustomAttributeProvider provider)
    {
        try
        {
            var contextTypes = AppDomain
                .CurrentDomain
                .GetAssemblies()
                .Where(a => a.FullName.StartsWith("Monitor.Installer.WiX.Installer."))
                .SelectMany(a => a.DefinedTypes)
                .Where(t => t.ImplementedInterfaces.Contains(typeof(IInstallationContext)) && t.IsClass);

            // ToList enumerates the lazy query inside the try, so reflection errors are caught
            // here rather than by the caller.
            return contextTypes.Any() ? contextTypes.ToList() : Enumerable.Empty<Type>();
        }
        catch (Exception)
        {
            // Any failure during the scan yields an empty sequence.
            return Enumerable.Empty<Type>();
        }
    }
}
