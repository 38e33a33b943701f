/*
 * Resolves an Environment.SpecialFolder value to its folder path.
 */
using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ISpecialFolders
    {
        string GetFolderPath(Environment.SpecialFolder folder);
    }
}
