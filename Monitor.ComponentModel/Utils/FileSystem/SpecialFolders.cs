/*
 * Forwards special-folder lookups to Environment.GetFolderPath so callers can replace them.
 */
using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class SpecialFolders: ISpecialFolders
    {
        public string GetFolderPath(Environment.SpecialFolder folder)
        {
            return Environment.GetFolderPath(folder);
        }
    }
}
