/*
 * Builds the default SQL Server settings used when no database settings exist yet. These hold a
 * data source name, four service logins named "Monitor" plus their role, each with a fresh random
 * password passed through Login.Encode, an empty install login, and two database mappings.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Monitor.Installer.Framework.Unwanted;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class DatabaseEngineSettingsFactory
    {
        const string PasswordChars = "!#$%&()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ^_abcdefghijklmnopqrstuvwxyz{|}~";

        public DatabaseEngineSettings CreateDefault()
        {
            var result = new DatabaseEngineSettings
            {
                EngineType = 1,
                Datasource = "SQLSERVER",

                Controller = CreateLogin("Controller"),
                Admin = CreateLogin("Admin"),
                Application = CreateLogin("Application"),
                Extensions = CreateLogin("Extensions"),
                InstallLogin = new Login(),
                Mappings = new[]
                {
                    new DatabaseMapping
                    {
                        Number = "SYS",
                        Name = "MonitorSystem"
                    },
                    new DatabaseMapping
                    {
                        Number = "BID",
                        Name = "MonitorBI"
                    }
                }
            };

            return result;
        }

        private Login CreateLogin(string baseName)
        {
            return new Login
            {
                Username = "Monitor" + baseName,
                Password = Login.Encode(CreateRandomPassword())
            };
        }

        private string CreateRandomPassword()
        {
            // Uses the cryptographic random generator, and the instance is disposed after
            // producing one password.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                var data = new byte[20];
                rng.GetBytes(data);
                // Each of the 20 random bytes is reduced modulo the alphabet length to pick one
                // character, so every password is exactly 20 characters drawn from PasswordChars.
                return new string(data.Select(x => PasswordChars[x % PasswordChars.Length]).ToArray());
            }
        }
    }
}
