/*
 * Turns engine progress events into ProgressUpdate messages for the user experience. One mutable
 * ProgressUpdate keeps the latest package, percentages and message across all four events, so each
 * event changes only its own fields. Every event then hands the UI a copy of it. For example, an
 * MSI message stays in place while later percentage events arrive.
 */
using System.Collections.Generic;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer;
using WixToolset.Mba.Core;

namespace Monitor.Installer.WiX;

internal class ProgressInfoWrapper
{
	private readonly IUserExperience ui;
	private readonly IDictionary<string, IPackageInfo> packages;
	private readonly ProgressUpdate progress;
	private readonly string monitorName;

	public ProgressInfoWrapper(IUserExperience ui, IDictionary<string, IPackageInfo> packages, InstallationTargetType targetType)
	{
		this.ui = ui;
		this.packages = packages;
		progress = new ProgressUpdate();
		monitorName = $"MONITOR {targetType}";
	}

	public void OnProgress(object sender, ProgressEventArgs e)
	{
		progress.OverallProgressPercentage = e.OverallPercentage;
		progress.ProgressPercentage = e.ProgressPercentage;
		SendProgressUpdate();
	}

	public void ExecuteProgress(object sender, ExecuteProgressEventArgs e)
	{
		progress.Package = GetPackageDisplayName(e.PackageId);
		progress.OverallProgressPercentage = e.OverallPercentage;
		progress.ProgressPercentage = e.ProgressPercentage;
		SendProgressUpdate();
	}

	public void ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
	{
		progress.Package = GetPackageDisplayName(e.PackageId);
		progress.Message = e.Message;
		SendProgressUpdate();
	}

	public void AcquireSourceProgress(object sender, CacheAcquireProgressEventArgs e)
	{
		progress.Package = GetPackageDisplayName(e.PackageOrContainerId);
		// Multiplying by 1.0 makes the division floating-point. For example, 512 of 2048 gives
		// 0.25, which P1 shows as 25.0%. A zero Total shows 0% instead of dividing.
		var percentage = e.Total != 0 ? (1.0 * e.Progress) / e.Total : 0;
		progress.Message = $"Downloading ({percentage:P1})";
		SendProgressUpdate();
	}

	private string GetPackageDisplayName(string packageId)
	{
		// Prefers DisplayName, then Description, then the fallback. An unknown id goes straight to
		// the fallback.
		if (packages.TryGetValue(packageId, out var package))
		{
			return package.DisplayName ?? package.Description ?? FallbackName(packageId);
		}

		return FallbackName(packageId);
	}

	private string FallbackName(string packageId)
	{
		// Matched case-insensitively. For example, with target Client any id starting with
		// Monitor.Installer shows as "MONITOR Client", and other ids show as they are.
		if (packageId.StartsWith("Monitor.Installer", System.StringComparison.InvariantCultureIgnoreCase))
		{
			return monitorName;
		}

		return packageId;
	}

	private void SendProgressUpdate()
	{
		this.ui.Progress(this.progress.Copy());
	}
}
