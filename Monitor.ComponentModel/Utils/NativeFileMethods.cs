using System;
using System.IO;
using System.Threading;

namespace Monitor.ComponentModel.Utils
{
    public static class NativeFileMethods
    {
        /// <summary>
        ///     Tries to acquire exclusive access to a file for the specified time, blocking the current thread until a timeout occurs
        /// </summary>
        /// <param name="path">The path to the file to exclusively access</param>
        /// <param name="timeout">Timeout. Set to negative value to disable timeout</param>
        /// <returns>A FileStream to the exclusively accessed file</returns>
        public static Stream WaitForExclusiveFileAccess(string path, TimeSpan timeout)
        {
            var start = DateTime.Now;
            while (true)
            {
                try
                {
                    return new FileStream(path, FileMode.OpenOrCreate,
                        FileAccess.ReadWrite, FileShare.None);
                }
                catch (FileNotFoundException)
                {
                    throw;
                }
                catch (DirectoryNotFoundException)
                {
                    throw;
                }
                catch (PathTooLongException)
                {
                    throw;
                }
                catch (IOException)
                {
                }

                // A negative timeout waits forever. The check follows a failed attempt, so even a
                // zero timeout tries once. One second allows about ten attempts.
                if (timeout >= TimeSpan.Zero && (DateTime.Now - start).TotalMilliseconds > timeout.TotalMilliseconds)
                    break;
                Thread.Sleep(100);
            }

            throw new IOException($"Timed out while waiting for exclusive file access to '{path}'");
        }
    }
}
