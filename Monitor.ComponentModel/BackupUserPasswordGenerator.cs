/*
 * Returns a fixed password by decoding a constant byte array as UTF-8 on every call; nothing
 * passed in changes the result.
 */
using System.Text;

namespace Monitor.ComponentModel
{
	public class BackupUserPasswordGenerator
	{
		private static readonly byte[] s_backupPassword = new byte[] { 80, 76, 65, 67, 69, 72, 79, 76, 68, 69, 82 };

		public static string GetDefaultPassword()
		{
			return Encoding.UTF8.GetString(s_backupPassword);
		}
	}
}
