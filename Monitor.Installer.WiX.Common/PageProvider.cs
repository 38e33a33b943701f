/*
 * Lists a target's installer pages as WPF pack URIs, ordered by their InstallationPageAttribute.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.PackageManagement;
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

public class PageProvider : IPageProvider
{
    private string[] availablePages;

    public string[] GetAvailablePages(InstallationTargetType installationTargetType)
    {
        var pageNameSpace = $"Monitor.Installer.WiX.Installer.{installationTargetType}";
        // The first result is cached and returned on every later call, even for a different target
        // type.
        if (availablePages == null)
        {
            availablePages = AppDomain.CurrentDomain
            .GetAssemblies()
            .Single(a => a.FullName.StartsWith(pageNameSpace + ","))
            .GetTypes()
            .Where(t => t.Namespace == pageNameSpace)
            .Where(t => Regex.IsMatch(t.Name, "Page$"))
            .OrderBy(t => t.GetCustomAttributes(typeof(InstallationPageAttribute), false).Cast<InstallationPageAttribute>().Select(a => a.Order).FirstOrDefault())
            .Select(t => $"pack://application:,,,/{pageNameSpace};component/{t.Name}")
            .ToArray();
        }

        return availablePages;
    }
}
