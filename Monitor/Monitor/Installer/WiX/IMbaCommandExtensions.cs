/*
 * Looks up a command-line variable by exact, case-sensitive key and expands environment references
 * such as %TEMP% in its value. A missing key yields null.
 */
using System.Linq;
using WixToolset.Mba.Core;

namespace Monitor.Installer.WiX;

public static class IMbaCommandExtensions
{
	public static string? GetArgumentValue(this IMbaCommand @this, string argKey)
	{
		string? value = @this.Variables.FirstOrDefault(x => x.Key == argKey).Value;

		if (value == null)
		{
			return null;
		}
		
		return System.Environment.ExpandEnvironmentVariables(value);
	}
}
