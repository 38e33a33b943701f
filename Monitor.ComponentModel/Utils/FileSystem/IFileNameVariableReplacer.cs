using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Class for replacing variables in file names.
    /// </summary>
    public interface IFileNameVariableReplacer
    {
        /// <summary>
        /// Replaces variables in file name <paramref name="fileName"/> with values.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <param name="now"><see cref="DateTime"> current datetime.</see></param>
        /// <returns>A <see cref="String">file name with replaced variables.</see></returns>
        string ReplaceVariables(string fileName, DateTime now);
    }
}
