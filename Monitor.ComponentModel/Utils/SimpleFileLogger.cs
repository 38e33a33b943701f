using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// simple logger. will log messages to a file in a given location
    /// </summary>
    public class SimpleFileLogger : ISimpleFileLogger
    {
        private readonly string fileLocation;

        /// <summary>
        /// constructor for <see cref="SimpleFileLogger"/>
        /// </summary>
        /// <param name="rootLocation">root location of the log file</param>
        /// <param name="logName">the base name of the log</param>
        public SimpleFileLogger(string rootLocation, string logName)
        {
            // The file name is fixed here, so a logger kept across a month end keeps writing to
            // the month it was created in.
            this.fileLocation = CalculateFileLocation(rootLocation, logName);
        }

        private static string CalculateFileLocation(string rootLocation, string logName)
        {
            // A relative root resolves against the executing assembly's directory, not the working
            // directory.
            if (!Path.IsPathRooted(rootLocation))
            {
                var root = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                rootLocation = Path.Combine(root, rootLocation);
            }

            var di = new DirectoryInfo(Path.Combine(rootLocation, "Logs"));
            // The Logs folder is created at construction, so an unwritable root throws here.
            if(!di.Exists) di.Create();
            
            var sb =new StringBuilder(4);
            var app = new IntegerAppender();
            var now = DateTime.Today;
            app.Append(now.Year, sb);
            // Name is logName.YYYY-MM.log with a two-digit month, such as app.YYYY-03.log. A null
            // logName becomes "unnamed".
            var name = $"{logName??"unnamed"}.{sb}-{now.Month:00}.log";
            return Path.Combine(di.FullName, name);
        }

        /// <summary>
        /// log a message
        /// </summary>
        /// <param name="format">format string for message</param>
        /// <param name="args">arguments for format string</param>
        public void Log(string format, params object[] args)
        {
            // The exclusive open serialises writers, across processes too. If access isn't gained
            // within one second, the IOException reaches the caller.
            using var s = NativeFileMethods.WaitForExclusiveFileAccess(fileLocation, TimeSpan.FromSeconds(1));
            using var writer = new StreamWriter(s);
            // OpenOrCreate starts at position 0, so without this seek old lines would be
            // overwritten. The writer is disposed first and flushes before the stream closes.
            s.Seek(s.Length, SeekOrigin.Begin);
            // format follows string.Format rules, so literal braces must be doubled. The timestamp
            // uses the current culture.
            writer.WriteLine(DateTime.Now.ToString("G") + " : " + string.Format(format, args));            
        }
    }
}
