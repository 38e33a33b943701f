/*
 * Loads assemblies from file names resolved against the current working directory. A file that
 * does not exist is skipped rather than causing a failure.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Monitor.ComponentModel
{
    public static class AssemblyHelper
    {
        public static IReadOnlyList<Assembly> SafeLoadFromFiles(string[] fileNames)
        {
            var assemblies = new List<Assembly>();
            foreach (var fn in fileNames)
            {
                var assembly = SafeLoadFromFile(fn);
                // A missing file comes back as null and is left out, so the result can be shorter
                // than fileNames.
                if (assembly != null)
                    assemblies.Add(assembly);
            }
            return assemblies;
        }

        public static Assembly SafeLoadFromFile(string fileName)
        {
            // Path.Combine returns fileName unchanged when it is already rooted, so absolute paths
            // ignore the working directory.
            var path = Path.Combine(Directory.GetCurrentDirectory(), fileName);
            var dllToCheck = new FileInfo(path);
            if (dllToCheck.Exists)
            {
                return Assembly.LoadFile(path);
            }
            else
            {
                return null;
            }
        }
    }
}
