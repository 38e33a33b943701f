/*
 * Serializable product description with its packages, restriction flags and target ids. It also
 * holds rules that decide, from the package manager's target type, whether the product can be
 * installed or repaired there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    [DebuggerDisplay("Product(id:{Id} name:{Name})")]
    public class Product : ClientEntityBase
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<PackageInformation> Packages { get; set; }
        public bool IsRestricted { get; set; }
        public long[] Targets { get; set; }
        public bool IsVersionRestricted { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsClientInstallation { get; set; }
        public bool IsUnavailable { get; set; }
        public bool IsSystemComponent { get; set; }
        public bool IsStandAlone { get; set; }

        public bool CanInstall(IPackageManager packageManager)
        {
            // Client targets accept only client-installation products, and the four server kinds
            // accept only the others. Any other target type accepts none.
            switch (packageManager.InstallationTargetType)
            {
                case InstallationTargetType.Client:
                    return IsClientInstallation;
                case InstallationTargetType.Server:
                    return !IsClientInstallation;
                case InstallationTargetType.WebServer:
                    return !IsClientInstallation;
                case InstallationTargetType.BIServer:
                    return !IsClientInstallation;
                case InstallationTargetType.FrontendServer:
                    return !IsClientInstallation;
                default:
                    return false;
            }
        }

        public bool CanRepair(IPackageManager packageManager)
        {
            // Client and BI server targets can repair any product; other targets can repair only
            // client-installation products. For example, a server product on a Server target can
            // be installed but not repaired.
            return packageManager.InstallationTargetType == InstallationTargetType.Client ||
                   packageManager.InstallationTargetType == InstallationTargetType.BIServer ||
                   IsClientInstallation;
        }
    }
}
