/*
 * Id and name of one environment belonging to a customer entry.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using Monitor.Installer.Framework.Internal.Responses;

    public class EnvironmentListEntry
    {
        public long EnvironmentId { get; set; }
        public string EnvironmentName { get; set; }
    }
}
