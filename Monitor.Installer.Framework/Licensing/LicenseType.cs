/*
 * Lists the license types with explicit values 0 to 13, each tagged with a Translation attribute
 * holding a numeric text id.
 */
using Monitor.ComponentModel;

namespace Monitor.Installer.Framework.Licensing
{
    /// <summary>
    /// Defines the type of a license.
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// Full is 0, so it is also the default value of an unset LicenseType.
        /// </summary>
        [Translation(42213)]
        Full = 0,

        [Translation(42214)]
        AttendanceRecording = 1,

        [Translation(42215)]
        ExternalAuthorization = 2,

        [Translation(42216)]
        ReadOnly = 3,

        [Translation(43766)]
        MachineIntegration = 4,

        [Translation(43767)]
        MachineTerminal = 5,

        [Translation(46484)]
        Api = 6,

        [Translation(46931)]
        PersonalAttendanceRecording = 7,

        [Translation(48692)]
        Line = 8,

        [Translation(51533)]
        DailyManagement = 9,

        [Translation(70554)]
        Portal = 10,

        [Translation(78819)]
        Service = 11,

        [Translation(79418)]
        PortalPurchase = 12,

        /// <summary>
        /// WarehouseReporting holds 13, the highest value, and declaration order matches numeric
        /// order throughout.
        /// </summary>
        [Translation(82399)]
        WarehouseReporting = 13,
    }
}
