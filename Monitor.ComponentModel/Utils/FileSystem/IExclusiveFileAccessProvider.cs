/*
 * Opens a stream on a file once exclusive access is obtained, waiting at most the given timeout.
 */
using System;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IExclusiveFileAccessProvider
    {
        Stream WaitForExclusiveFileAccess(string path, TimeSpan timeout);
    }
}
