namespace Monitor.Installer.WiX.Common.ViewModels;

using Monitor.Installer.Framework.v2.Infrastructure;
using System;

/// <summary>
/// The progress page: on load it tells the hub that configuration is done, then shows the hub's
/// progress until the packages are installed, stores the outcome in the context and goes forward.
/// </summary>
public class InstallationProgressPageViewModel<T> : InstallationPageViewModelBase<T> where T : IInstallationContext
{
    private readonly INavigationHub hub;
    private ProgressUpdate progress;
    private bool completed;

    public InstallationProgressPageViewModel(T context, INavigationHub hub)
        : base(context)
    {
        this.hub = hub;
        progress = new ProgressUpdate();

        hub.Progress += OnProgress;
        hub.InstallCompleted += OnInstallCompleted;
    }

    public ProgressUpdate Progress
    {
        get => progress;
        private set
        {
            progress = value;
            OnPropertyChanged(() => Progress);
        }
    }

    public override bool IsValid => completed;

    public override void OnLoad()
    {
        base.OnLoad();
        hub.ConfigurationDone();
    }

    private void OnProgress(ProgressUpdate progressUpdate)
    {
        Progress = progressUpdate;
    }

    private void OnInstallCompleted(object sender, PackagesInstalledEventArgs arguments)
    {
        Context.Result = arguments.Success ? InstallationResult.Success : InstallationResult.Failure;
        completed = true;
        OnPropertyChanged(() => IsValid);
        GoForward();
    }
}
