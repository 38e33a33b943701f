/*
 * Names what opening a desktop link does: NewInstance, Current or CloseApp.
 */
namespace Monitor.ComponentModel.Rest.DesktopUriBuilder
{
    public enum OpenAction
    {
        NewInstance,
        Current,
        CloseApp
    }
}
