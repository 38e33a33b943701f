/*
 * Navigation target with display instance id, client action, open action and anchor, all settable
 * without checks.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.InteropServices;

    #endregion

    [Guid("3A997C2C-4A62-42F2-AB45-F162E270D8AE")]
    [MapIgnore]
    public class Navigation
    {
        public string Target { get; set; }

        public string DisplayInstanceId { get; set; }

        public ClientNavigationAction ClientNavigationAction { get; set; }

        /// <summary>
        /// OpenAction comes from the DesktopUriBuilder namespace.
        /// </summary>
        public DesktopUriBuilder.OpenAction OpenAction { get; set; }

        public string Anchor { get; set; }
    }
}
