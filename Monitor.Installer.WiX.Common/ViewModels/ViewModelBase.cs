/*
 * Gives view models change notification, so that bindings re-read a property once PropertyChanged
 * is raised with its name.
 */
namespace Monitor.Installer.WiX.Common.ViewModels;

using System;
using System.ComponentModel;
using System.Linq.Expressions;

public abstract class ViewModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Takes the name from a property access such as () => IsValid.
    /// </summary>
    protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
    {
        // The lambda body must be a plain member access; for example, () => IsValid gives
        // "IsValid". Any other body makes the cast throw.
        OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
    }
}
