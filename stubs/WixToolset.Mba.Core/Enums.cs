// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>The action the engine was started for.</summary>
public enum LaunchAction
{
	Uninstall,
	Install,
}

/// <summary>How much UI the engine was asked to show.</summary>
public enum Display
{
	None,
	Passive,
	Full,
}

/// <summary>Why the engine was started again.</summary>
public enum ResumeType
{
	None,
	Reboot,
}

/// <summary>The state requested for a package or related bundle during planning.</summary>
public enum RequestState
{
	None,
	ForceAbsent,
}

/// <summary>Level of a message written to the engine's log.</summary>
public enum LogLevel
{
	Standard,
	Error,
}
