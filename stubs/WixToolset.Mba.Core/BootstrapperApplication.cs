// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// Base of a bootstrapper application: turns the engine's reports into events and runs the application when the
/// engine starts it.
/// </summary>
public abstract class BootstrapperApplication : IBootstrapperApplication
{
	protected readonly IEngine engine;

	protected BootstrapperApplication(IEngine engine)
	{
		this.engine = engine;
	}

	public event EventHandler<PlanRelatedBundleEventArgs> PlanRelatedBundle;

	public event EventHandler<CacheAcquireProgressEventArgs> CacheAcquireProgress;

	public event EventHandler<ExecuteProgressEventArgs> ExecuteProgress;

	public event EventHandler<ExecuteMsiMessageEventArgs> ExecuteMsiMessage;

	public event EventHandler<ProgressEventArgs> Progress;

	public event EventHandler<ApplyCompleteEventArgs> ApplyComplete;

	/// <summary>
	/// The application's work; the engine's run ends when this returns.
	/// </summary>
	protected abstract void Run();

	void IBootstrapperApplication.OnStartup() => Run();

	void IBootstrapperApplication.OnPlanRelatedBundle(PlanRelatedBundleEventArgs args) => PlanRelatedBundle?.Invoke(this, args);

	void IBootstrapperApplication.OnCacheAcquireProgress(CacheAcquireProgressEventArgs args) => CacheAcquireProgress?.Invoke(this, args);

	void IBootstrapperApplication.OnExecuteProgress(ExecuteProgressEventArgs args) => ExecuteProgress?.Invoke(this, args);

	void IBootstrapperApplication.OnExecuteMsiMessage(ExecuteMsiMessageEventArgs args) => ExecuteMsiMessage?.Invoke(this, args);

	void IBootstrapperApplication.OnProgress(ProgressEventArgs args) => Progress?.Invoke(this, args);

	void IBootstrapperApplication.OnApplyComplete(ApplyCompleteEventArgs args) => ApplyComplete?.Invoke(this, args);
}
