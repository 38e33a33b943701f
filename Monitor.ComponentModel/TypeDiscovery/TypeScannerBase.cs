/*
 * Base for scanners that collect the exported types accepted by a subclass predicate across a set
 * of assemblies. ScanTypes flattens the per-assembly results lazily. Each assembly is read inside
 * a try, so a failure logs a warning and contributes no types rather than stopping the scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;


namespace Monitor.ComponentModel.TypeDiscovery
{
    public abstract class TypeScannerBase : ITypeScanner
    {
        private readonly IEnumerable<Assembly> assembliesToScan;

        protected TypeScannerBase(IEnumerable<Assembly> assembliesToScan)
        {
            this.assembliesToScan = assembliesToScan;
        }

        protected abstract bool MatchingTypePredicate(Type t);

        public IEnumerable<Type> ScanTypes()
        {
            return this.assembliesToScan.SelectMany(this.GetTypes);
        }

        private IEnumerable<Type> GetTypes(Assembly assembly)
        {
            var logger = Microsoft.Extensions.Logging.LogManager.GetLogger("Monitor.Server");
            
            logger.LogDebug("Loading types for assembly: {fullName}", assembly.FullName);

            try
            {
                // ToArray forces the predicate to run inside the try, so its exceptions are caught
                // here too, not during the caller's enumeration.
                return assembly.GetExportedTypes().Where(this.MatchingTypePredicate).ToArray();
            }
            catch (System.TypeLoadException ex)
            {
                logger.LogWarning("Failed to load types from assembly (skipping assembly): {fullName}, Type: {typeName}", assembly.FullName, ex.TypeName);
            }
            catch(Exception ex)
            {
                logger.LogWarning(ex, "Failed to load types from assembly (skipping assembly): {fullName}", assembly.FullName);
            }

            return Enumerable.Empty<Type>();
        }
    }
}
