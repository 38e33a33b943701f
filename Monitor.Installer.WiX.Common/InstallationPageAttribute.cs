namespace Monitor.Installer.WiX.Common;

using System;
using System.Windows.Controls;

/// <summary>
/// Sets a page's position in PageProvider's ascending order; pages without it sort as zero.
/// </summary>
public class InstallationPageAttribute : Attribute
{
    public int Order { get; set; }

    public InstallationPageAttribute(int order)
    {
        Order = order;
    }
}
