/*
 * Checks how ProgressInfoWrapper turns WiX engine progress events into ProgressUpdate objects for
 * the user experience. Each event yields one update. The package id is replaced by the package's
 * display name, by its description or by a name taken from the target type. Fields that an event
 * does not set carry over from the previous update, so each update is a full snapshot.
 */
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer;
using WixToolset.Mba.Core;

namespace Monitor.Tests.WiXBootstrapper;

public class ProgressInfoWrapperTests
{
    private sealed record Package(string Id, string DisplayName, string Description) : IPackageInfo;

    /// <summary>
    /// Keeps every update in arrival order; Cancel raises UserCanceled the way a user's cancel
    /// would.
    /// </summary>
    private sealed class RecordingExperience : IUserExperience
    {
        public List<ProgressUpdate> Updates { get; } = new();
        public nint Handle => 0;
        public event Action UserCanceled;
        public IInstallationContext WaitForConfigurationComplete() => null;
        public bool WaitForCompleted() => true;
        public void PackagesInstalled(bool success) { }
        public void Progress(ProgressUpdate progressUpdate) => Updates.Add(progressUpdate);
        public void Resume(string settings) { }
        public void RestartRequested() { }
        public void SetCanCancel(bool cancelAllowed) { }
        public void Cancel() => UserCanceled?.Invoke();
    }

    [Fact]
    public void Engine_progress_reaches_the_experience_as_snapshots_named_after_the_package()
    {
        var ui = new RecordingExperience();
        // The runtime has a description but no display name, and the client package has neither,
        // so the client package's name must come from the target type.
        var packages = new Dictionary<string, IPackageInfo>
        {
            ["NetRuntime"] = new Package("NetRuntime", null, ".NET runtime"),
            ["Monitor.Installer.Client"] = new Package("Monitor.Installer.Client", null, null),
        };
        var wrapper = new ProgressInfoWrapper(ui, packages, InstallationTargetType.Client);

        wrapper.AcquireSourceProgress(this, new CacheAcquireProgressEventArgs("NetRuntime", 512, 2048));
        // A zero total must not break the percentage: the message shows 0.0.
        wrapper.AcquireSourceProgress(this, new CacheAcquireProgressEventArgs("NetRuntime", 0, 0));
        wrapper.ExecuteProgress(this, new ExecuteProgressEventArgs("Monitor.Installer.Client", 40, 70));
        wrapper.ExecuteMsiMessage(this, new ExecuteMsiMessageEventArgs("Other", "copying"));
        wrapper.OnProgress(this, new ProgressEventArgs(100, 90));

        Assert.Equal(5, ui.Updates.Count);
        // With no display name, the description names the package; 512 of 2048 bytes gives the
        // 25.0 percent.
        Assert.Equal(".NET runtime", ui.Updates[0].Package);
        Assert.StartsWith("Downloading (25.0", ui.Updates[0].Message);
        Assert.StartsWith("Downloading (0.0", ui.Updates[1].Message);
        // The client package, which has no names of its own, is shown under the client target's
        // name.
        Assert.Equal(("MONITOR Client", 40, 70), (ui.Updates[2].Package, ui.Updates[2].ProgressPercentage, ui.Updates[2].OverallProgressPercentage));
        // An id missing from the dictionary is shown as it is.
        Assert.Equal(("Other", "copying"), (ui.Updates[3].Package, ui.Updates[3].Message));
        // OnProgress sets only the two percentages, so the package and message come from the MSI
        // message before it.
        Assert.Equal(("Other", "copying", 100, 90), (ui.Updates[4].Package, ui.Updates[4].Message, ui.Updates[4].ProgressPercentage, ui.Updates[4].OverallProgressPercentage));
    }
}
