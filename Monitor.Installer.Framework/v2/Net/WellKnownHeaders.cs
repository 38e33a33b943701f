/*
 * Constant HTTP header names for the system id and checksum, and for the X-MON public key,
 * signature and timestamp.
 */
using System;

namespace Monitor.Installer.Framework.v2.Net
{
    public static class WellKnownHeaders
    {
        public const String SystemId = "X-SystemId";
        public const String Checksum = "X-Checksum";
        public const String PublicKey = "X-MON-PublicKey";
        public const String Signature = "X-MON-Signature";
        public const String TimeStamp = "X-MON-TimeStamp";
    }
}
