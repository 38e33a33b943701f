namespace Monitor.Installer.WiX.Common.ViewModels;

using Monitor.Installer.Framework.v2.Infrastructure;
using System;

/// <summary>
/// A wizard page's view model over the shared context; it serves as is for pages without inputs.
/// </summary>
public class InstallationPageViewModelBase<T> : ViewModelBase, IInstallationPageNavigation where T : IInstallationContext
{
    public InstallationPageViewModelBase(T context)
    {
        Context = context;
    }

    public T Context { get; }

    public event Action RequestGoForward;

    public event Action<int> RequestNavigationToIndex;

    /// <summary>
    /// Set by the window before OnLoad.
    /// </summary>
    public int Index { get; set; }

    public virtual int? NextIndex { get; set; }

    public virtual int? PreviousIndex { get; set; }

    public virtual bool IsFinalPage => false;

    public virtual bool ShowFinishButtonIfAvailable => true;

    public virtual bool IsValid => true;

    public virtual void OnLoad()
    {
        OnPropertyChanged(() => IsValid);
    }

    /// <summary>
    /// Leaves the page only when its input is valid.
    /// </summary>
    public virtual bool OnNext()
    {
        return IsValid;
    }

    /// <summary>
    /// Only the final page closes the wizard as completed.
    /// </summary>
    public virtual bool OnClose()
    {
        return IsFinalPage;
    }

    protected void GoForward()
    {
        RequestGoForward?.Invoke();
    }

    protected void NavigateToIndex(int index)
    {
        RequestNavigationToIndex?.Invoke(index);
    }
}
