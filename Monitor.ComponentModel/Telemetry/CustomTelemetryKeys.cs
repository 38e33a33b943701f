/*
 * String keys for telemetry properties, grouped by a colon-separated prefix naming their source:
 * the request, the user session, a patch, the client machine, the server, the database and an
 * exception. Being const, each value is copied into calling code at compile time, so changing one
 * means rebuilding the code that uses it.
 */
namespace Monitor.ComponentModel.Telemetry
{
    public sealed class CustomTelemetryKeys
    {
        public const string RequestMethod = "request:method";
        public const string RequestPath = "request:path";
        /// <summary>
        /// Unlike the other keys this one ends with a colon, so it reads as a prefix that a
        /// parameter name completes.
        /// </summary>
        public const string RequestParameter = "request:parameter:";

        public const string SessionId = "session:id";
        public const string SessionUserId = "session:userId";
        public const string SessionDatabaseNumber = "session:databaseNumber";
        public const string SessionWarehouseId = "session:warehouseId";
        public const string SessionSystemId = "session:systemId";
        public const string SessionCompanyGuid = "session:companyGuid";
        public const string SessionOpenAppCount = "session:openAppCount";

        public const string PatchBindingName = "patch:bindingName";

        public const string ClientDotnetVersion = "client:dotnetVersion";
        public const string ClientPlatform = "client:platform";
        public const string ClientTimeStamp = "client:timeStamp";
        public const string ClientOperatingSystemDescription = "client:os:description";
        public const string ClientTotalPhysicalMemory = "client:memory:totalPhysical";

        /// <summary>
        /// Server keys mirror the client ones for time stamp, operating system and memory, and add
        /// open app count, power plan, version, a parameter and process uptime.
        /// </summary>
        public const string ServerTimeStamp = "server:timeStamp";
        public const string ServerOperatingSystemDescription = "server:os:description";
        public const string ServerTotalPhysicalMemory = "server:memory:totalPhysical";
        public const string ServerAvailablePhysicalMemory = "server:memory:availablePhysical";
        public const string ServerOpenAppCount = "server:openAppCount";
        public const string ServerPowerPlanScheme = "server:powerPlanScheme";
        public const string ServerMonitorVersion = "server:monitorVersion";
        public const string ServerParameterUseCheckDeliveryTime = "server:parameter:useCheckDeliveryTime";
        public const string ServerProcessUptime = "server:process:uptime";
        public const string DatabaseFileSize = "database:fileSize";

        public const string ExceptionMessage = "exception:message";
        public const string ExceptionStackTrace = "exception:stackTrace";
    }
}
