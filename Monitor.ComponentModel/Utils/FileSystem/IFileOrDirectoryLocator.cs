/*
 * The factory runs a spec callback against a builder, where Directory calls chain and File returns
 * void, ending the chain. It then returns a locator whose Find, from a start path, reports success
 * and the full name it found.
 */
using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileOrDirectoryLocator
    {
        bool Find(string startPath, out string fileOrDirectoryFullName);
    }

    public interface IFileOrDirectoryLocatorBuilder
    {
        void File(string name);
        IFileOrDirectoryLocatorBuilder Directory(string name);
    }

    public interface IFileOrDirectoryLocatorFactory
    {
        IFileOrDirectoryLocator Build(Action<IFileOrDirectoryLocatorBuilder> spec, bool searchUpward);
    }
}
