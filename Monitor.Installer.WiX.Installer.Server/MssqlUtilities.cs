/*
 * Checks that the SQL Server login given for installation can connect and holds the sysadmin role.
 * VerifyInstallLogin checks the settings and builds a connection string to the master database.
 * TestAdmin then opens the connection and queries role membership. Both report failure through
 * errorMessage and a false result instead of throwing.
 */
using System;
using System.Data.SqlClient;

using Monitor.Installer.Framework.Unwanted;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class MssqlUtilities
    {
        public static bool VerifyInstallLogin(DatabaseEngineSettings settings, out string errorMessage)
        {
            errorMessage = null;

            // A null settings object or a null Datasource fails before any connection attempt.
            if (settings?.Datasource == null)
            {
                errorMessage = "No datasource";
                return false;
            }

            SqlConnectionStringBuilder connectionStringBuilder =
                new SqlConnectionStringBuilder
                {
                    DataSource = settings.Datasource,
                    InitialCatalog = "master",
                    ConnectTimeout = 3
                };

            // Integrated login uses the current Windows identity, so no credentials are checked.
            // Otherwise a non-blank username and a non-null password are required, so an empty
            // password still passes.
            if (settings.InstallWithIntegratedLogin)
            {
                connectionStringBuilder.IntegratedSecurity = true;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(settings.InstallLogin?.Username)
                    || settings.InstallLogin?.Password == null)
                {
                    errorMessage = "Supply valid credentials";
                    return false;
                }
                connectionStringBuilder.UserID = settings.InstallLogin.Username;
                connectionStringBuilder.Password = settings.InstallLogin.GetPasswordValue();
            }
            return TestAdmin(connectionStringBuilder, out errorMessage);
        }

        private static bool TestAdmin(SqlConnectionStringBuilder csb, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                using (SqlConnection connection = new SqlConnection(csb.ToString()))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // IS_SRVROLEMEMBER returns 1, 0 or NULL, and casting to bit makes the
                        // scalar readable as a bool.
                        command.CommandText = "select cast(IS_SRVROLEMEMBER ( 'sysadmin') as bit)";
                        bool isSysadmin = (bool)command.ExecuteScalar();
                        if (!isSysadmin)
                        {
                            errorMessage = "Login needs permissions to create logins (sysadmin)";
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from opening the connection through the query, becomes its
                // message and a false result.
                errorMessage = ex.Message;
                return false;
            }
            return true;
        }
    }
}
