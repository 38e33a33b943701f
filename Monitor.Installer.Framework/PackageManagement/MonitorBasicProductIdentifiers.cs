/*
 * Exposes two fixed sets of product ids as static read-only fields for quick membership checks.
 */
using System.Collections.Generic;

namespace Monitor.Installer.Framework.PackageManagement
{
    public static class MonitorBasicProductIdentifiers
    {
        public static readonly HashSet<long> Identifiers = new HashSet<long>() { 1, 6, 14, 21, 22, 25, 32, 34 };
        public static readonly HashSet<long> SafeIdentifiers = new HashSet<long>() { 1, 14, 21, 25, 33, 34 };
    }

}
