/*
 * Starts processes and returns them as IProcessAdapter; each overload adds one more setting, first
 * elevation and then a working directory, and a separate method starts the process hidden.
 */
namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Factory for creating and starting processes.
    /// </summary>
    public interface IProcessAdapterFactory
    {
        IProcessAdapter CreateAndStart(string fileName, string arguments);

        IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation);

        IProcessAdapter CreateAndStart(string fileName, string arguments, bool requestElevation, string workingDirectory);

        IProcessAdapter CreateAndStartHidden(string fileName, string arguments);
    }
}
