/*
 * Server reply: a success flag, the request type it answers, and either a payload or an exception.
 */
namespace Monitor.Installer.Framework.Network
{
    public class NetworkResponse
    {
        public bool Success { get; set; }
        public NetworkActionType ResponseToType { get; set; }
        public object ResponseData { get; set; }
    }
}
