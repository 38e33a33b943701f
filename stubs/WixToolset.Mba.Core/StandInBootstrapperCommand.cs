// Stand-in for the WiX Burn engine's side of its managed API (WixToolset.Mba.Core), written from its callers in Monitor:
// the command the engine was started with. It installs nothing.
namespace WixToolset.Mba.Core;

/// <summary>
/// The engine's command: the action, display and resume type it was started with and its command line.
/// </summary>
public class StandInBootstrapperCommand : IBootstrapperCommand
{
	private readonly string[] commandLine;

	public StandInBootstrapperCommand(LaunchAction action, Display display, ResumeType resume, params string[] commandLine)
	{
		Action = action;
		Display = display;
		Resume = resume;
		this.commandLine = commandLine;
	}

	public LaunchAction Action { get; }

	public Display Display { get; }

	public ResumeType Resume { get; }

	/// <summary>
	/// Each <c>NAME=value</c> argument becomes a variable; switches (<c>-x</c>, <c>/x</c>) and other arguments are
	/// not variables.
	/// </summary>
	public IMbaCommand ParseCommandLine()
	{
		var variables = commandLine
			.Where(arg => !arg.StartsWith('-') && !arg.StartsWith('/') && arg.IndexOf('=') > 0)
			.Select(arg => new KeyValuePair<string, string>(arg[..arg.IndexOf('=')], arg[(arg.IndexOf('=') + 1)..]))
			.ToArray();
		return new MbaCommand(variables);
	}

	private sealed record MbaCommand(KeyValuePair<string, string>[] Variables) : IMbaCommand;
}
