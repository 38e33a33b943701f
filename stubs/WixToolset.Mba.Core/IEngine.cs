// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// The engine as the bootstrapper application sees it.
/// </summary>
public interface IEngine
{
	void Detect();

	void Plan(LaunchAction action);

	void Apply(nint hwndParent);

	/// <summary>Ends the engine's run with the given process exit code.</summary>
	void Quit(int exitCode);

	/// <summary>Returns false when elevation failed.</summary>
	bool Elevate(nint hwndParent);

	bool ContainsVariable(string name);

	/// <summary>Throws a <see cref="System.Runtime.InteropServices.COMException"/> when the variable is missing.</summary>
	string GetVariableString(string name);

	void SetVariableString(string name, string value, bool formatted);

	void Log(LogLevel level, string message);

	void CloseSplashScreen();
}
