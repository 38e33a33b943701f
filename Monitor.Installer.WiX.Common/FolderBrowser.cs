/*
 * Shows a folder picker that opens at the given path; on OK it returns true with the chosen path,
 * otherwise false with null.
 */
namespace Monitor.Installer.WiX.Common;

using System.Windows.Forms;

public static class FolderBrowser
{
    public static bool GetFolder(out string variable, string initial)
    {
        var dialog = new FolderBrowserDialog
        {
            SelectedPath = initial
        };

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            variable = dialog.SelectedPath;
            return true;
        }
        else
        {
            variable = null;
            return false;
        }
    }
}
