/*
 * Declares an empty public class that has no members or behavior.
 */
namespace Monitor.Installer.WiX
{
	public class CustomActions
	{
	}
}
