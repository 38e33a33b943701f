/*
 * Handler type for progress notices that carry a ProgressUpdate, as used by INavigationHub's
 * Progress event.
 */
namespace Monitor.Installer.WiX.Common;

public delegate void ProgressEvent(ProgressUpdate progressUpdate);
