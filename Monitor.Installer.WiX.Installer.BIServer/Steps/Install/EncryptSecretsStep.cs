/*
 * Replaces the PostgreSQL and SQL Server passwords on the context with DPAPI-encrypted text before
 * the settings file is written.
 */
using System.Security.Cryptography;
using System.Text;

using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class EncryptSecretsStep : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        Context.PostgreSqlUserPassword = EncryptSecret(Context.PostgreSqlUserPassword);
        Context.MssqlUserPassword = EncryptSecret(Context.MssqlUserPassword);

        return StepCompletionStatus.Completed;
    }

    private static string EncryptSecret(string secret)
    {
        // A null password stays null, and the settings step then writes it as an empty string; an
        // empty password is still encrypted.
        if (secret == null)
        {
            return null;
        }
        // LocalMachine scope ties the ciphertext to this machine; the result reads
        // @encrypted(base64).
        var secretString = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(secret), null, DataProtectionScope.LocalMachine));
        return $"@encrypted({secretString})";
    }

    protected override void Rollback()
    {
    }
}
