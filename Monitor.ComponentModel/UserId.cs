/*
 * Holds fixed user names and classifies a login by comparing its upper-cased form with them; null
 * never matches.
 */
using System.ComponentModel.DataAnnotations;

namespace Monitor.ComponentModel
{
    public class UserId
    {
        public const string Dba = "DBA";
        public const string Monodbc = "MONODBC";
        public const string ApplicationServer = "ApplicationServer";
        public const string ExtensionsUser = "ExtensionsUser";
        public const string ReadOnlyUser = "ReadOnlyUser";
        public const string Transfer = "TRANSFER";
        public const string SystemUser = "SYSTEMUSER";
        public const string Admin = "ADMIN";
        public const string MSupport = "MSUPPORT";

        public const string MachineIntegrationUser = "MMASKIN";


        /// <summary>
        /// Case-insensitive, so "admin" counts; only ADMIN, SYSTEMUSER and MSUPPORT are super
        /// users.
        /// </summary>
        public static bool IsSuperUser(string username)
        {
            if (username == null) return false;
            string name = username.ToUpperInvariant();
            return name == Admin || name == SystemUser || name == MSupport;
        }
        /// <summary>
        /// Shares only MSUPPORT and SYSTEMUSER with IsSuperUser; ADMIN is not built in, while
        /// MMASKIN and TRANSFER are.
        /// </summary>
        public static bool IsBuiltInUser(string username)
        {
            if (username == null) return false;
            string name = username.ToUpperInvariant();
            return name == MSupport || name == SystemUser || name == MachineIntegrationUser || name == Transfer;
        }

        /// <summary>
        /// Only MSUPPORT and TRANSFER may hold several sessions; every other name, ADMIN included,
        /// gives false.
        /// </summary>
        public static bool IsAllowedMultipleSessions(string username)
        {
            if (username == null) return false;
            string name = username.ToUpperInvariant();
            return name == MSupport || name == Transfer;
        }
    }
}
