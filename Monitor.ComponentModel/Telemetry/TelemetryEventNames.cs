/*
 * Constant telemetry event names in lowercase with hyphens. As consts they are compiled into
 * callers, so renaming one needs those callers rebuilt.
 */
namespace Monitor.ComponentModel.Telemetry
{
    public sealed class TelemetryEventNames
    {
        public const string AppCreate = "app-create";
        public const string AppUpdate = "app-update";
        public const string AppClose = "app-close";
        public const string Login = "login";
        public const string Logout = "logout";
        public const string ApiRequest = "api-request";
        public const string Popup = "popup";
        public const string Exception = "exception";
        public const string ServerHealth = "server-health";
    }
}
