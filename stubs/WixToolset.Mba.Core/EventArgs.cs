// Stand-in for the WiX Burn engine's managed API (WixToolset.Mba.Core), written from its callers in Monitor.
namespace WixToolset.Mba.Core;

/// <summary>
/// Raised while planning, once per related bundle; the application may change the requested state.
/// </summary>
public class PlanRelatedBundleEventArgs : EventArgs
{
	public PlanRelatedBundleEventArgs(string bundleId, RequestState state)
	{
		BundleId = bundleId;
		State = state;
	}

	public string BundleId { get; }

	public RequestState State { get; set; }
}

/// <summary>
/// Raised while a package or container is acquired into the cache.
/// </summary>
public class CacheAcquireProgressEventArgs : EventArgs
{
	public CacheAcquireProgressEventArgs(string packageOrContainerId, long progress, long total)
	{
		PackageOrContainerId = packageOrContainerId;
		Progress = progress;
		Total = total;
	}

	public string PackageOrContainerId { get; }

	/// <summary>Bytes acquired so far.</summary>
	public long Progress { get; }

	/// <summary>Bytes to acquire.</summary>
	public long Total { get; }
}

/// <summary>
/// Raised while a package executes.
/// </summary>
public class ExecuteProgressEventArgs : EventArgs
{
	public ExecuteProgressEventArgs(string packageId, int progressPercentage, int overallPercentage)
	{
		PackageId = packageId;
		ProgressPercentage = progressPercentage;
		OverallPercentage = overallPercentage;
	}

	public string PackageId { get; }

	public int ProgressPercentage { get; }

	public int OverallPercentage { get; }
}

/// <summary>
/// Raised with a message that an MSI package writes while it executes.
/// </summary>
public class ExecuteMsiMessageEventArgs : EventArgs
{
	public ExecuteMsiMessageEventArgs(string packageId, string message)
	{
		PackageId = packageId;
		Message = message;
	}

	public string PackageId { get; }

	public string Message { get; }
}

/// <summary>
/// Raised with the progress of the whole apply.
/// </summary>
public class ProgressEventArgs : EventArgs
{
	public ProgressEventArgs(int progressPercentage, int overallPercentage)
	{
		ProgressPercentage = progressPercentage;
		OverallPercentage = overallPercentage;
	}

	public int ProgressPercentage { get; }

	public int OverallPercentage { get; }
}

/// <summary>
/// Raised when apply ends.
/// </summary>
public class ApplyCompleteEventArgs : EventArgs
{
	public ApplyCompleteEventArgs(int status)
	{
		Status = status;
	}

	/// <summary>The HRESULT of the apply: 0 on success.</summary>
	public int Status { get; }
}
