// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// The bootstrapper application as the engine sees it: the engine starts it and reports to it.
/// </summary>
public interface IBootstrapperApplication
{
	void OnStartup();

	void OnPlanRelatedBundle(PlanRelatedBundleEventArgs args);

	void OnCacheAcquireProgress(CacheAcquireProgressEventArgs args);

	void OnExecuteProgress(ExecuteProgressEventArgs args);

	void OnExecuteMsiMessage(ExecuteMsiMessageEventArgs args);

	void OnProgress(ProgressEventArgs args);

	void OnApplyComplete(ApplyCompleteEventArgs args);
}
