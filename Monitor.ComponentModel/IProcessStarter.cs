/*
 * Starts processes from a file name, with optional arguments, from a URL, hidden with a working
 * directory or through the file explorer, each returning an IProcess handle for waiting, killing
 * or reading the exit code.
 */
namespace Monitor.ComponentModel;

public interface IProcessStarter
{
    IProcess Start(string fileName);

    IProcess StartWithShellExecture(string fileName);

    IProcess Start(string fileName, string arguments);

    IProcess StartUrl(string url);

    IProcess StartHidden(string fileName, string arguments, string workingDirectory);

    IProcess StartWithExplorer(string fileName);
}
