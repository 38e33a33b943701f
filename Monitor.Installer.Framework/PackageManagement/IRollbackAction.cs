/*
 * A single undo action, run through a parameterless Execute call.
 */
namespace Monitor.Installer.Framework.PackageManagement;

public interface IRollbackAction
{
    void Execute();
}
