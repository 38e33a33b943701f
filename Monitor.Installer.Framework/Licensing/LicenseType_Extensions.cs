/*
 * Tells whether a licence type is a parent for machine terminal licences. Only MachineIntegration
 * and Line return true; every other value returns false.
 */
namespace Monitor.Installer.Framework.Licensing
{
    public static class LicenseType_Extensions
    {
        public static bool IsMachineTerminalLicenseParent( this LicenseType licenseType )
        {
            if (licenseType == LicenseType.MachineIntegration || licenseType == LicenseType.Line)
            {
                return true;
            }

            return false;
        }
    }
}
