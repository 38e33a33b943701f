// Stand-in for the WiX Burn engine's side of its managed API (WixToolset.Mba.Core), written from its callers in Monitor:
// it hosts the bootstrapper application as the engine does, keeps its variables and logs to the console. It installs
// nothing: detect finds nothing, apply only reports the bundle's packages in the engine's order.
using System.Runtime.InteropServices;

namespace WixToolset.Mba.Core;

public class StandInEngine : IEngine
{
	/// <summary>HRESULT of a missing variable (ERROR_NOT_FOUND).</summary>
	private const int ENotFound = unchecked((int) 0x80070490);

	private readonly Dictionary<string, string> variables = new();
	private readonly string[] relatedBundleIds;
	private IBootstrapperApplication application;
	private LaunchAction plannedAction;

	/// <param name="relatedBundleIds">The related bundles (same upgrade code) taken as installed.</param>
	public StandInEngine(params string[] relatedBundleIds)
	{
		this.relatedBundleIds = relatedBundleIds;
	}

	/// <summary>The exit code of the last <see cref="Quit"/>, 0 when none.</summary>
	public int ExitCode { get; private set; }

	/// <summary>
	/// Has the factory create the application, sets the command line's <c>NAME=value</c> variables, starts the
	/// application and returns the exit code it quit with.
	/// </summary>
	public int Run(IBootstrapperApplicationFactory factory, IBootstrapperCommand command)
	{
		var args = GCHandle.Alloc(new BootstrapperCreateArgs(this, command));
		var results = GCHandle.Alloc(new BootstrapperCreateResults());
		try
		{
			factory.Create(GCHandle.ToIntPtr(args), GCHandle.ToIntPtr(results));
			application = ((BootstrapperCreateResults) results.Target).Application;
		}
		finally
		{
			args.Free();
			results.Free();
		}

		foreach (var variable in command.ParseCommandLine().Variables)
		{
			variables[variable.Key] = variable.Value;
		}

		application.OnStartup();
		return ExitCode;
	}

	public void Detect()
	{
		Log(LogLevel.Standard, $"Detect: {relatedBundleIds.Length} related bundle(s), no package installed");
	}

	public void Plan(LaunchAction action)
	{
		plannedAction = action;
		foreach (var bundleId in relatedBundleIds)
		{
			var args = new PlanRelatedBundleEventArgs(bundleId, RequestState.None);
			application.OnPlanRelatedBundle(args);
			Log(LogLevel.Standard, $"Plan: related bundle {bundleId} requested {args.State}");
		}
	}

	/// <summary>
	/// Caches, then executes the bundle's packages, reporting each; nothing is acquired or installed.
	/// </summary>
	public void Apply(nint hwndParent)
	{
		var packageIds = new BootstrapperApplicationData().Bundle.Packages.Keys.ToList();
		foreach (var packageId in packageIds)
		{
			application.OnCacheAcquireProgress(new CacheAcquireProgressEventArgs(packageId, 0, 0));
		}

		for (var i = 0; i < packageIds.Count; i++)
		{
			var overall = (i + 1) * 100 / packageIds.Count;
			application.OnExecuteProgress(new ExecuteProgressEventArgs(packageIds[i], 100, overall));
			application.OnExecuteMsiMessage(new ExecuteMsiMessageEventArgs(packageIds[i], $"{plannedAction} {packageIds[i]}: nothing done by the stand-in engine"));
			application.OnProgress(new ProgressEventArgs(100, overall));
		}

		application.OnApplyComplete(new ApplyCompleteEventArgs(0));
	}

	public void Quit(int exitCode)
	{
		ExitCode = exitCode;
		Log(LogLevel.Standard, $"Quit: {exitCode}");
	}

	/// <summary>Nothing is installed, so there is nothing to elevate for.</summary>
	public bool Elevate(nint hwndParent) => true;

	public bool ContainsVariable(string name) => variables.ContainsKey(name);

	public string GetVariableString(string name) =>
		variables.TryGetValue(name, out var value) ? value : throw new COMException($"Variable {name} not found", ENotFound);

	/// <summary>The value is kept as given; <paramref name="formatted"/> is not applied.</summary>
	public void SetVariableString(string name, string value, bool formatted)
	{
		variables[name] = value;
	}

	public void Log(LogLevel level, string message)
	{
		Console.WriteLine($"[{level}] {message}");
	}

	public void CloseSplashScreen()
	{
	}
}
